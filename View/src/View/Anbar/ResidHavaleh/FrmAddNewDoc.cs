using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using jalneTix.App_Data;
using System.Globalization;
using static Controller.Enums;
using Controller;

namespace View.Anbar.ResidHavaleh
{
    public partial class FrmAddNewDoc : Form
    {
        /// <summary>
        /// Part lines passed to SaveResidHavaleh. FillNewPart clears and rebuilds the list from the
        /// grid on each save; DeleteRow and AddNewPart also change it. The warehouse combo handlers
        /// read it to decide whether to warn before clearing the grid.
        /// </summary>
        List<PartModel> _ListPartModel;
        StatusType _StatusType = StatusType.Certain;
        /// <summary>
        /// Chooses which number sequence GetLastDocNumber uses and, through its enum description,
        /// the label of the number field.
        /// </summary>
        DocType _DocType = Controller.Enums.DocType.EnterPart;
        long _DocCodeSource = -1;//-1 indicate that this is a new Doc
        long _DocCodeDestination = -1;//-1 indicate that this is a new Doc
        long _TransferCode = -1;//-1 indicate that this is a new Doc

        /// <summary>
        /// Shared gate for every grid and combo handler here. Code sets it to false before writing
        /// to controls and back to true afterwards, so those writes do not run the handlers again.
        /// ComputeCountMain and ComputeCountMainGrid always leave it true when they return,
        /// whatever it was when they were called.
        /// </summary>
        bool _IsRiseEvent = true;
        /// <summary>
        /// True in transfer mode. It shows the destination panel, relabels the source combo, and
        /// makes SaveDoc write a second document and a transfer record.
        /// </summary>
        bool _isTransfer = false;
        /// <summary>
        /// First word of the DocType's enum description, used by UISettings to build the
        /// document-number label.
        /// </summary>
        string LableStr = "";

        /// <summary>
        /// PCodes picked during a transfer that the user agreed to add to the destination
        /// warehouse. SaveDoc passes them to InsertPartInAnbarDari before it saves the destination
        /// document.
        /// </summary>
        List<object> _PartsToBeAdded = null;
        /// <summary>
        /// Warehouse table bound to the source combo; CmbAnbarSource_SelectedIndexChanged also
        /// filters it to build the destination list.
        /// </summary>
        DataTable _DtAnbar = null;
        /// <summary>
        /// Previous source warehouse, put back when the user refuses a change that would clear the
        /// lines.
        /// </summary>
        int _LastAnbarSourceID = -1;
        /// <summary>
        /// Previous destination warehouse. It stays -1 until the first destination is chosen, and
        /// the destination handler skips its confirmation prompt while it is -1.
        /// </summary>
        int _LastAnbarDestinationID = -1;
        /// <summary>
        /// When true, the BuyPrice column is shown and Txt_PreviewKeyDown can move the cursor into
        /// it.
        /// </summary>
        bool _IsComplete = false;

        /// <summary>
        /// It is use for start this FrmAddNewDoc.
        /// </summary>
        /// <param name="pDocType">It specifies DocType.</param>
        /// <param name="pDocCodeSource">Code of Doc. The default is -1 that means this is a new Doc.</param>
        /// <remarks></remarks>
        public FrmAddNewDoc(DocType pDocType, long pDocCodeSource = -1, long pDocCodeDestination = -1, string Header = "", bool isTransfer = false, long pTransferCode = -1,bool pIsComplete = false)
        {
            // The designer controls must exist before the fields below change their properties and
            // columns.
            InitializeComponent();

            _PartsToBeAdded = new List<object>();

            _DocType = pDocType;
            _DocCodeSource = pDocCodeSource;
            _DocCodeDestination = pDocCodeDestination;
            //آرایه داخل پرانتز مربوط به تعیین این است که کوما میفهمد گرید آنبار ورودی است یا خروجی یا انتقال بین دو آنبار است
            var test = ExtentionFunctions.GetEnumDescription(ExtentionFunctions.StringToEnum<Controller.Enums.DocType>(Enum.GetValues(typeof(Controller.Enums.DocType)).OfType<Controller.Enums.DocType>().FirstOrDefault(p => p == _DocType).ToString())).Split(new char[] { ' ' });
            // For example, a description of "Receipt part" gives "Receipt", which UISettings shows
            // as the number label text.
            LableStr = test[0];
            LblHeader.Text = "اطلاعات " + Header;
            _isTransfer = isTransfer;
            PanelAnbar.Visible = _isTransfer;
            _TransferCode = pTransferCode;
            _IsComplete = pIsComplete;

            // The buy-price column is editable on screen only in complete mode; in other modes
            // FillNewPart still reads the hidden cell.
            dgvPart.Columns["BuyPrice"].Visible = _IsComplete;

            // In transfer mode the single warehouse combo becomes the origin warehouse, and its
            // label and accessible description are changed to match.
            if (_isTransfer)
            {
                CmbAnbarSource.AccessibleDescription = "انبار مبدا";
                LblAnbar.Text = "انبار مبدا :";
            }
        }

        //لازمه کار کردن کلید های میانبر
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Plain keys go to the base handling unless focus is on the grid or on its cell
            // editor, or the key is one of the shared default shortcuts.
            Control ctrl = Utility.GetFocusedControl();
            if (ctrl.Name != dgvPart.Name && !(ctrl is DataGridViewTextBoxEditingControl) &&
                !System.Interfaces.DefaultShortCuts(keyData))
                return base.ProcessCmdKey(ref msg, keyData);

            // F3 saves and Delete removes the current line. Both report the key as handled so it
            // does not reach the focused control.
            if (keyData == Keys.F3)
            {
                SaveDoc();
                return true;
            }
            else if (keyData == Keys.Delete)
            {
                DeleteRow();
                return true;
            }
            else
                return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// The call order matters. UISettings creates _ListPartModel, which the source-warehouse
        /// handler reads when ShowAnbar selects the first warehouse. That handler also adds the
        /// first blank row, which ShowDetails needs as its current row.
        /// </summary>
        private void FrmAddNewDoc_Load(object sender, EventArgs e)
        {
            UISettings();

            // The branch combo is enabled only while the branch checkbox is ticked;
            // chIsbranch_CheckedChanged keeps it in step afterwards.
            cmbBranch.Enabled = chIsbranch.Checked;
            ShowCustomer();
            ShowAnbar();
            // Branches are bound before ShowDetails so that it can select the saved BranchCode.
            BindCmbBranch();
            if (_DocCodeSource != -1)
            {
                // An existing document is identified by a source code other than -1.
                ShowDetails();
                dgvPart.Focus();
            }
            else
            {
                // A new transfer shows the next transfer number; any other new document shows the
                // next number for its DocType.
                if (_isTransfer)
                    txtDocNumber.Text = ResidHavalehCls.GetLastTransferNumber();
                else
                    txtDocNumber.Text = ResidHavalehCls.GetLastDocNumber(_DocType);

                // The certain/uncertain choice is offered only for loaded documents that have a
                // FacMaliCode.
                ChIsCertain.Visible = false;


                // Does nothing if the warehouse handler has already left a blank row.
                AddNewRow();
                // Writing "1" runs txtCCode_TextChanged, which selects the customer whose manual
                // code is 1 if that customer exists.
                txtCCode.Text = "1";
            }
        }

        /// <summary>
        /// Loads an existing document. Each row of the returned table carries the header fields
        /// plus one part line, so the header is read from row 0 and every row becomes one grid
        /// line.
        /// </summary>
        private void ShowDetails()
        {
            DataTable dt = ResidHavalehCls.ShowResidHavaleByCode(_DocCodeSource);
            if (dt != null && dt.Rows.Count > 0)
            {
                // A document that already has a FacMaliCode is shown with a read-only grid.
                dgvPart.ReadOnly = dt.Rows[0]["FacMaliCode"] != DBNull.Value;

                txtBarNameh.Text = dt.Rows[0]["BarnameNumber"].ToString();
                txtCCode.Text = dt.Rows[0]["CCodeManual"].ToString();
                txtDescription.Text = dt.Rows[0]["Description"].ToString();
                // The stored flag is parsed from its text form, for example "True"; setting
                // Checked also runs chIsbranch_CheckedChanged and enables or disables the branch
                // combo.
                chIsbranch.Checked = Convert.ToBoolean(dt.Rows[0]["IsBranch"].ToString());
                txtRegisterDate.Text = dt.Rows[0]["RegisterDatePersian"].ToString();
                // StatusTypeCode "0" is shown as a ticked (certain) checkbox; any other code
                // leaves it unticked.
                ChIsCertain.Visible = dt.Rows[0]["FacMaliCode"] == DBNull.Value ? false : true;
                if (ChIsCertain.Visible)
                    ChIsCertain.Checked = dt.Rows[0]["StatusTypeCode"].ToString() == "0" ? true : false;

                // With events on, this runs CmbAnbarSource_SelectedIndexChanged. That handler
                // clears the grid, adds a blank row and rebuilds the destination list, so it must
                // run before the destination is set and before the lines are filled.
                CmbAnbarSource.SelectedValue = dt.Rows[0]["AnbarCode"];

                cmbBranch.SelectedValue = dt.Rows[0]["BranchCode"];
                if (_isTransfer)
                {
                    // The destination document supplies only its warehouse; the number shown comes
                    // from the transfer record.
                    DataTable dt2 = ResidHavalehCls.ShowResidHavaleByCode(_DocCodeDestination);

                    CmbAnbarDestination.SelectedValue = dt2.Rows[0]["AnbarCode"];
                    DataTable Transfer = ResidHavalehCls.GetTransferByCode(_TransferCode);
                    txtDocNumber.Text = Transfer.Rows[0]["TransferNumber"].ToString();
                }
                else
                    txtDocNumber.Text = dt.Rows[0]["DocNumber"].ToString();

                //DataGridView
                List<DataRow> dtDetails = dt.Rows.OfType<DataRow>().ToList();
                // Each pass fills the current row, which AddNewRow at the end of the pass moves to
                // the fresh blank row, so the index is read again on every pass.
                int selectedRow = 0;
                foreach (DataRow row in dtDetails)
                {
                    selectedRow = dgvPart.CurrentRow.Index;
                    // Events stay off while the hidden unit and multiplier cells are filled, so
                    // CellValueChanged does not run on half-filled rows.
                    _IsRiseEvent = false;
                     
                    dgvPart.Rows[selectedRow].Cells["PCode"].Value = row["PCode"];
                    dgvPart.Rows[selectedRow].Cells["PCodeManual"].Value = row["PCodeManual"];
                    dgvPart.Rows[selectedRow].Cells["PartName"].Value = row["PartName"];
                    dgvPart.Rows[selectedRow].Cells[PUnitName.Index].Value = row["PUnitName"];
                    dgvPart.Rows[selectedRow].Cells[PUnitName1.Index].Value = row["PUnitName1"];
                    dgvPart.Rows[selectedRow].Cells[PUnitName2.Index].Value = row["PUnitName2"];
                    dgvPart.Rows[selectedRow].Cells[PUnitCode.Index].Value = row["PUnitCode"];
                    dgvPart.Rows[selectedRow].Cells[PUnitCode1.Index].Value = row["PUnitCode1"];
                    dgvPart.Rows[selectedRow].Cells[PUnitCode2.Index].Value = row["PUnitCode2"];
                    dgvPart.Rows[selectedRow].Cells[Zarib.Index].Value = row["Zarib"];
                    // A missing multiplier becomes 1, so ComputeCountMainGrid's formula still
                    // gives a number for parts without sub-units.
                    dgvPart.Rows[selectedRow].Cells[Zarib1.Index].Value = row["Zarib1"] != DBNull.Value ? Convert.ToInt32(row["Zarib1"].ToString()) : 1;
                    dgvPart.Rows[selectedRow].Cells[Zarib2.Index].Value = row["Zarib2"] != DBNull.Value ? Convert.ToInt32(row["Zarib2"].ToString()) : 1;
                    dgvPart.Rows[selectedRow].Cells[PUnitCount.Index].Value = row["Count"];
                    dgvPart.Rows[selectedRow].Cells[PUnitCount1.Index].Value = row["Count1"];
                    dgvPart.Rows[selectedRow].Cells[PUnitCount2.Index].Value = row["Count2"];
                    dgvPart.Rows[selectedRow].Cells[BuyPrice.Name].Value = 0;
                    // Prices are shown comma-formatted by ConvertToPrice; FillNewPart and
                    // CellValueChanged turn them back into numbers with ConvertCommaToPrice.
                    dgvPart.Rows[selectedRow].Cells[UnitPrice.Name].Value = Utility.ConvertToPrice(row["UnitPrice"].ToString());
                    dgvPart.Rows[selectedRow].Cells[Sum.Name].Value = Utility.ConvertToPrice(row["Sum"].ToString());
                    dgvPart.Rows[selectedRow].Cells["Row"].Value = row["Row"];


                    //کل واحد زیر دو واحد
                    string test = (row["PUnitName2"].ToString() != "" ? row["PUnitName2"].ToString() : "") + (row["PUnitName1"].ToString() != "" ? " /" + row["PUnitName1"].ToString() : "");
                    // Example: unit names "box", "pack" and "piece" give "box /pack/piece". With
                    // only the base unit "piece" the result is just "piece".
                    dgvPart.Rows[selectedRow].Cells[PUnitNameKol.Name].Value = test + (test == "" ? "" : "/") + row["PUnitName"].ToString();


                    //مشخص کردن سلول های قابل تایپ و غیر قابل تایپ
                    DataGridViewCell CellCount2 = dgvPart.Rows[selectedRow].Cells[PUnitCount1.Name];
                    // The sub-unit count cells can be typed into only when the part has that unit;
                    // otherwise they are locked and greyed.
                    DataGridViewCell CellCount3 = dgvPart.Rows[selectedRow].Cells[PUnitCount2.Name];

                    CellCount2.Value = row["Count1"];
                    CellCount3.Value = row["Count2"];
                    CellCount2.ReadOnly = row["PUnitName1"].ToString() == "";
                    CellCount3.ReadOnly = row["PUnitName2"].ToString() == "";
                    if (CellCount2.ReadOnly)
                        CellCount2.Style.BackColor = Color.LightGray;
                    if (CellCount3.ReadOnly)
                        CellCount3.Style.BackColor = Color.LightGray;

                    // The count is written again with events on. CellValueChanged then checks it,
                    // rebuilds Amount and rewrites Sum as rounded count times unit price. The
                    // Win10 flag makes the parse use the invariant culture.
                    _IsRiseEvent = true;
                    float FloatValue = AutenticationCls.IsWin10
                        ? Convert.ToSingle(row["Count"], CultureInfo.InvariantCulture)
                        : Convert.ToSingle(row["Count"]);
                    dgvPart.Rows[selectedRow].Cells[PUnitCount.Index].Value = FloatValue;


                    //ذخبره بیس آف دیتا در ردیف برای فرم چاپ
                    dgvPart.Rows[selectedRow].Tag = row;
                    // Rebuilds this row's Amount text before AddNewRow moves the current cell to
                    // the next blank row.
                    ComputeCountMainGrid(selectedRow);
                    AddNewRow();

                    selectedRow++;
                }
            }
        }
        /// <summary>
        /// Builds a BranchName/BranchCode table for the branch combo from every branch except the
        /// one in the application settings.
        /// </summary>
        private void BindCmbBranch()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("BranchName");
            dt.Columns.Add("BranchCode");
            int i = 0;
            foreach (DataRow row in Connection.ExecuteMyQuery("select BranchCode,BranchName from Branch where Branchcode!= " + jalneTix.Properties.Settings.Default.BranchCode, null, true, "BindCmbBranch").AsEnumerable())
            {
                // The query returns BranchCode then BranchName, so the columns are swapped into
                // the table's BranchName, BranchCode order.
                dt.Rows.Add();
                dt.Rows[i][1] = row[0];
                dt.Rows[i++][0] = row[1];
            }
            cmbBranch.DisplayMember = "BranchName";
            cmbBranch.ValueMember = "BranchCode";
            cmbBranch.DataSource = dt;
        }
        /// <summary>
        /// Runs first in Load. It creates the empty part list, applies the shared form setup, and
        /// limits the customer-code box to digits.
        /// </summary>
        private void UISettings()
        {
            _ListPartModel = new List<PartModel>();
            System.Interfaces.GlobalInterface(this);
            Controller.ExtentionFunctions.TxtNumeric(txtCCode);

            //التیام دهی
            if (_isTransfer )
                lblDocNumber.Text = "شماره انتقال :";
            else
                lblDocNumber.Text = "شماره " + LableStr + " : ";
        }

        /// <summary>
        /// Binds all customers with events off, so clearing the selection does not run the customer
        /// handler.
        /// </summary>
        private void ShowCustomer()
        {
            _IsRiseEvent = false;

            cmbCustomer.DisplayMember = "LNameFName";
            cmbCustomer.ValueMember = "CCode";
            cmbCustomer.DataSource = CustomerCls.ShowCustomerInCombo();
            cmbCustomer.SelectedIndex = -1;
            _IsRiseEvent = true;
        }
        /// <summary>
        /// Binds the warehouses and keeps the table for building the destination list.
        /// </summary>
        private void ShowAnbar()
        {
            _IsRiseEvent = false;

            CmbAnbarSource.DisplayMember = "AnbarName";
            CmbAnbarSource.ValueMember = "AnbarCode";
            
            CmbAnbarSource.DataSource = _DtAnbar = AnbarCls.ShowAnbarInCombo();
            CmbAnbarSource.SelectedIndex = -1;
            _IsRiseEvent = true;

            // Selecting the first warehouse happens with events on, on purpose. It runs the source
            // handler, which adds the first blank row and fills the destination combo.
            if (CmbAnbarSource.Items.Count > 0)
            {
                CmbAnbarSource.SelectedIndex = 0;
                _LastAnbarSourceID = Convert.ToInt32(CmbAnbarSource.SelectedValue);
            }
        }


        /// <summary>
        /// call sp and save doc
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveDoc();
        }
        /// <summary>
        /// Validates and saves the document. The checks run in order, and the first one that fails
        /// shows a message and stops without saving.
        /// </summary>
        private void SaveDoc()
        {
            // A branch is required only when the checkbox is checked. With the box checked and no
            // branch chosen the save stops.
            if (chIsbranch.Checked && cmbBranch.SelectedIndex == -1)
            {
                MyMessageBox.Show("ابتدا شعبه را انتخاب کنید");
                return;
            }
            // Handles a selected branch item whose value is -1.
            if (chIsbranch.Checked && Convert.ToInt32(cmbBranch.SelectedValue) == -1)
            {
                MyMessageBox.Show("ابتدا شعبه را وارد کنید");
                cmbBranch.Focus();
                return;
            }
            // Branch code passed to the save, or -1 when no branch is selected.
            int SelectedIndexBranch = -1;
            if (cmbBranch.SelectedValue != null)
            {
                SelectedIndexBranch = Convert.ToInt32(cmbBranch.SelectedValue);
            }
            // Rebuilds _ListPartModel from the grid. Blank rows, whose PCode converts to 0, are
            // skipped.
            FillNewPart();

            //اگر دوباره اکانت اچ کنم خطا میگیره به همین دلیل این  کد را در تابع دادم-شاید دلیلش این است که چون قبل از اتمام ویرایش به لیست دسترسی دارد خطای ایجاد میشود
            dgvPart.EndEdit();
            // Lines marked Deleted do not count toward the at-least-one-part check.
            if (_ListPartModel.Where(p => p.State != EntityState.Deleted).Count() == 0)
            {
                MyMessageBox.Show("کالایی انتخاب نشده است", "خطا", MyMessageBox.Icon.Warning);
                return;
            }
            // Focuses the count cell of the first line whose total count is 0. If no grid row has
            // that PCode, this check lets the save continue.
            if (_ListPartModel.Any(p => p.CountMain == 0))
            {
                PartModel NotHaveCount = _ListPartModel.FirstOrDefault(p => p.CountMain == 0);
                DataGridViewRow SelectedRow = dgvPart.Rows.OfType<DataGridViewRow>().FirstOrDefault(p => p.Cells["PCode"].Value != null && p.Cells["PCode"].Value.ToString() == NotHaveCount.PCode.ToString());
                if (SelectedRow != null)
                {
                    SelectedRow.Cells[PUnitCount.Name].Selected = true;
                    dgvPart.CurrentCell = SelectedRow.Cells[PUnitCount.Name];
                    dgvPart.BeginEdit(true);
                    MyMessageBox.Show("تعداد را وارد کنید", "خطا", MyMessageBox.Icon.Warning);
                    return;
                }
            }
            // A transfer cannot be saved without a destination warehouse.
            if (_isTransfer && CmbAnbarDestination.SelectedIndex == -1)
            {
                MyMessageBox.Show("انبار مقصد را انتخاب کنید", "خطا", MyMessageBox.Icon.Warning);
                return;
            }

            // Saves the source document with a freshly fetched next document number. The status is
            // certain unless this is an existing document that shows the checkbox and the box is
            // unticked; the branch is saved as chosen.
            long DocCodeSource = ResidHavalehCls.SaveResidHavaleh(_DocCodeSource, null, txtRegisterDate.Text,
                                                                        CmbAnbarSource.SelectedValue,
                                                                        cmbCustomer.SelectedValue,
                                                                        ResidHavalehCls.GetLastDocNumber(_DocType),
                                                                        txtDescription.Text,
                                                                        txtBarNameh.Text, _isTransfer, _DocType,
                                                                       ChIsCertain.Visible && _DocCodeSource != -1 ? ChIsCertain.Checked ? StatusType.Certain : StatusType.UnCertain : StatusType.Certain,
                                                                        _ListPartModel, SelectedIndexBranch,chIsbranch.Checked);

            //در تابع زیر هم برای آنبار مبدا هم برای آنبار مقصد باید تراکنش ذخیره شود
            if (_isTransfer )
            {
                //برای آنبار مقصد چیزی در خود جدول انبار داری ذخیره نشده انگار که آنبار مقصد وجود ندارد این مشکل را حل کردم به این صورت که چک کردم اگر کالا ای در آنبار موجود نبود مثل اینکه انجام دادمش

                //-------------بخش حل مشکل--------------------------
                if (_PartsToBeAdded.Count != 0)
                    ResidHavalehCls.InsertPartInAnbarDari(_PartsToBeAdded, CmbAnbarDestination.SelectedValue);
                //---------------------------------------------------

                long DocCodeDestination = ResidHavalehCls.SaveResidHavaleh(_DocCodeDestination, null, txtRegisterDate.Text,
                                                                        CmbAnbarDestination.SelectedValue,
                                                                        cmbCustomer.SelectedValue,
                                                                        ResidHavalehCls.GetLastDocNumber(DocType.EnterPart),
                                                                        txtDescription.Text,
                                                                        txtBarNameh.Text, _isTransfer, DocType.EnterPart,
                                                                       ChIsCertain.Visible && _DocCodeSource != -1 ? ChIsCertain.Checked ? StatusType.Certain : StatusType.UnCertain : StatusType.Certain,
                                                                        _ListPartModel, 0,false);

                // Links the two saved documents under the transfer code, -1 for a new transfer,
                // with a newly fetched transfer number.
                ResidHavalehCls.SaveAnbarTransfer(_TransferCode, DocCodeSource, DocCodeDestination, ResidHavalehCls.GetLastTransferNumber());
            }
            // The form closes after the save calls return.
            Close();
        }
        /// <summary>
        /// Keeps the customer combo in step with the typed manual customer code. The flag is turned
        /// off during the lookup so the combo's own handler does not write the code back.
        /// </summary>
        private void txtCCode_TextChanged(object sender, EventArgs e)
        {
            try
            {
                long CcodeManual = 0;
                // Nothing happens during programmatic changes or while the text is not a whole
                // number.
                if (!_IsRiseEvent)
                    return;
                if (!Int64.TryParse(txtCCode.Text.Trim(), out CcodeManual))
                    return;
                _IsRiseEvent = false;

                DataTable dt = CustomerCls.ShowInfoByCCodeManual(CcodeManual);
                if (dt.Rows.Count != 0)
                {
                    cmbCustomer.SelectedValue = Convert.ToInt32(dt.Rows[0]["CCode"]);
                }
            }
            catch (Exception)
            {
            }
            // Any exception is ignored, and the flag is set back to true in every case.
            _IsRiseEvent = true;
        }

        /// <summary>
        /// The reverse of txtCCode_TextChanged: it shows the chosen customer's manual code, with
        /// events off so the text box does not select the customer again.
        /// </summary>
        private void cmbCustomer_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!_IsRiseEvent)
                    return;

                _IsRiseEvent = false;
                DataTable dt = CustomerCls.ShowCustomerByCCode(Convert.ToInt32(cmbCustomer.SelectedValue));

                if (dt.Rows.Count != 0)
                {
                    txtCCode.Text = dt.Rows[0]["CCodeManual"].ToString();
                }
            }
            catch (Exception)
            {
            }
            _IsRiseEvent = true;
        }
        /// <summary>
        /// این تابع یک ردیف خالی به گرید می افزاید
        /// </summary>
        void AddNewRow()
        {
            // Only one blank line, with a null PCode, is allowed at a time. If one exists, the
            // cursor is not moved.
            if (dgvPart.Rows.OfType<DataGridViewRow>().Any(p => p.Cells["PCode"].Value == null))
                return;

            dgvPart.Rows.Add();
            dgvPart.Rows[dgvPart.RowCount - 1].Cells[PCodeManual.Name].Selected = true;
            dgvPart.CurrentCell = dgvPart.Rows[dgvPart.RowCount - 1].Cells[PCodeManual.Name];
        }
        /// <summary>
        /// برای حذف سطر
        /// </summary>
        private void DeleteRow()
        {
            // Lines without a PCode (the blank line) are never removed here.
            if (dgvPart.CurrentRow != null && dgvPart.CurrentRow.Cells["PCode"].Value != null)
            {
                PartModel pmodel = _ListPartModel.FirstOrDefault(k => k.PCode.ToString() == dgvPart.CurrentRow.Cells["PCode"].Value.ToString());
                if (pmodel != null)
                {
                    // A line added in this session is removed from the list; an existing line is
                    // only marked Deleted so the save can still act on it.
                    if (pmodel.State == EntityState.Added)
                        _ListPartModel.Remove(pmodel);
                    else
                        pmodel.State = EntityState.Deleted;

                    dgvPart.Rows.RemoveAt(dgvPart.CurrentRow.Index);
                    // The grid always keeps at least one row to type into.
                    if (dgvPart.RowCount == 0)
                        AddNewRow();
                }
                else
                {
                    dgvPart.Rows.RemoveAt(dgvPart.CurrentRow.Index);
                    if (dgvPart.RowCount == 0)
                        AddNewRow();
                }
            }
        }
        /// <summary>
        /// Builds a PartModel from a part DataRow with the given state and adds it to
        /// _ListPartModel. Missing sub-unit codes become 0, names become empty, multipliers become
        /// 1 and buy price becomes 0; unit price and sum start at 0.
        /// </summary>
        private PartModel AddNewPart(DataRow p, EntityState Es)
        {
            PartModel pmodel = new PartModel();

            pmodel.PCode = long.Parse(p["PCode"].ToString());
            pmodel.PartName = p["PartName"].ToString();
            pmodel.PCodeManual = p["PCodeManual"].ToString();
            pmodel.PUnitCode = Convert.ToInt32(p["PUnitCode"]);
            pmodel.PUnitCode1 = p["PUnitCode1"] != DBNull.Value ? Convert.ToInt32(p["PUnitCode1"]) : 0;
            pmodel.PUnitCode2 = p["PUnitCode2"] != DBNull.Value ? Convert.ToInt32(p["PUnitCode2"]) : 0;
            pmodel.PUnitName = p["PUnitName"].ToString();
            pmodel.PUnitName1 = p["PUnitName1"] != DBNull.Value ? p["PUnitName1"].ToString() : "";
            pmodel.PUnitName2 = p["PUnitName2"] != DBNull.Value ? p["PUnitName2"].ToString() : "";
            pmodel.Zarib = Convert.ToInt32(p["Zarib"]);
            pmodel.Zarib1 = p["Zarib1"] != DBNull.Value ? Convert.ToInt32(p["Zarib1"].ToString()) : 1;
            pmodel.Zarib2 = p["Zarib2"] != DBNull.Value ? Convert.ToInt32(p["Zarib2"].ToString()) : 1;
            pmodel.BuyPrice = p["LastBuyPrice"] != DBNull.Value ? Convert.ToInt64(p["LastBuyPrice"].ToString()) : 0;

            pmodel.State = Es;
            pmodel.PartDataRow = p;

            pmodel.UnitPrice = 0;
            pmodel.Sum = 0;
            _ListPartModel.Add(pmodel);
            return pmodel;
        }
        /// <summary>
        /// Rebuilds _ListPartModel from every grid row that has a PCode. Each run starts from an
        /// empty list, so nothing left from earlier edits carries over.
        /// </summary>
        private void FillNewPart()
        {
            _ListPartModel.Clear();
            for (int i = 0; i < dgvPart.Rows.Count; i++)
            {
                PartModel pmodel = new PartModel();
                pmodel.PCode = dgvPart.Rows[i].Cells[PCode.Index].Value != DBNull.Value ? Convert.ToInt64(dgvPart.Rows[i].Cells[PCode.Index].Value) : 0;
                //اگر سطر خالی بود
                if (pmodel.PCode == 0)
                    continue;
                pmodel.PartName = dgvPart.Rows[i].Cells[PartName.Index].Value.ToString();
                pmodel.PCodeManual = dgvPart.Rows[i].Cells[PCodeManual.Index].Value.ToString();
                pmodel.PUnitCode = Convert.ToInt32(dgvPart.Rows[i].Cells[PUnitCode.Index].Value);
                pmodel.PUnitCode1 = dgvPart.Rows[i].Cells[PUnitCode1.Index].Value != DBNull.Value ? Convert.ToInt32(dgvPart.Rows[i].Cells[PUnitCode1.Index].Value) : 0;
                pmodel.PUnitCode2 = dgvPart.Rows[i].Cells[PUnitCode2.Index].Value != DBNull.Value ? Convert.ToInt32(dgvPart.Rows[i].Cells[PUnitCode2.Index].Value) : 0;
                pmodel.PUnitName = dgvPart.Rows[i].Cells[PUnitName.Index].Value.ToString();
                pmodel.PUnitName1 = dgvPart.Rows[i].Cells[PUnitName1.Index].Value != DBNull.Value ? dgvPart.Rows[i].Cells[PUnitName1.Index].Value.ToString() : "";
                pmodel.PUnitName2 = dgvPart.Rows[i].Cells[PUnitName2.Index].Value != DBNull.Value ? dgvPart.Rows[i].Cells[PUnitName2.Index].Value.ToString() : "";
                pmodel.Zarib = Convert.ToInt32(dgvPart.Rows[i].Cells[Zarib.Index].Value);
                // Missing multipliers become 1, the same default used when rows are filled.
                pmodel.Zarib1 = dgvPart.Rows[i].Cells[Zarib1.Index].Value != null ? Convert.ToInt32(dgvPart.Rows[i].Cells[Zarib1.Index].Value.ToString()) : 1;
                pmodel.Zarib2 = dgvPart.Rows[i].Cells[Zarib2.Index].Value != null ? Convert.ToInt32(dgvPart.Rows[i].Cells[Zarib2.Index].Value.ToString()) : 1;

                pmodel.UnitPrice = dgvPart.Rows[i].Cells[UnitPrice.Index].Value != DBNull.Value ? Utility.ConvertCommaToPrice(dgvPart.Rows[i].Cells[UnitPrice.Index].Value.ToString())
                                       : 0;
                pmodel.Sum = dgvPart.Rows[i].Cells[Sum.Index].Value != DBNull.Value ? Convert.ToInt64(dgvPart.Rows[i].Cells[Sum.Index].Value.ToString())
                                       : 0;
                pmodel.PUnitCount = dgvPart.Rows[i].Cells[PUnitCount.Index].Value != DBNull.Value ? CountToInt64(dgvPart.Rows[i].Cells[PUnitCount.Index].Value)
                                       : 0;

                // Empty sub-unit counts are stored as 1 in the model. The total count still comes
                // from ComputeCountMainGrid, which reads the cells.
                pmodel.PUnitCount1 = dgvPart.Rows[i].Cells[PUnitCount1.Index].Value != DBNull.Value && dgvPart.Rows[i].Cells[PUnitCount1.Index].Value != null ? CountToInt64(dgvPart.Rows[i].Cells[PUnitCount1.Index].Value)
                                       : 1;

                pmodel.PUnitCount2 = dgvPart.Rows[i].Cells[PUnitCount2.Index].Value != DBNull.Value && dgvPart.Rows[i].Cells[PUnitCount2.Index].Value != null ? CountToInt64(dgvPart.Rows[i].Cells[PUnitCount2.Index].Value)
                                       : 1;
                // CountMain and Count both get the base-unit total; SaveDoc's zero-count check
                // uses CountMain.
                pmodel.CountMain = ComputeCountMainGrid(i);
                pmodel.Count = ComputeCountMainGrid(i);
                pmodel.BuyPrice = dgvPart.Rows[i].Cells[BuyPrice.Index].Value != null && dgvPart.Rows[i].Cells[BuyPrice.Index].Value != DBNull.Value ? Utility.ConvertCommaToPrice(dgvPart.Rows[i].Cells[BuyPrice.Index].Value.ToString())
                                       : 0;
                _ListPartModel.Add(pmodel);
            }
        }
        /// <summary>
        /// Converts a grid count to a whole number through a double, so a fractional count is
        /// rounded. For example, 2.6 becomes 3 and 2.5 becomes 2, because Convert rounds halves to
        /// the even number. The Win10 flag forces the invariant culture.
        /// </summary>
        private static long CountToInt64(object value)
        {
            return AutenticationCls.IsWin10
                ? Convert.ToInt64(Convert.ToDouble(value, CultureInfo.InvariantCulture))
                : Convert.ToInt64(Convert.ToDouble(value));
        }
        /// <summary>
        /// Handles every cell edit on a line that has a part. It checks the three count cells,
        /// copies edited Sum or BuyPrice values into the matching PartModel, and then rewrites the
        /// line's Sum.
        /// </summary>
        private void dgvPart_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!_IsRiseEvent)
                return;

            // Edits on the blank line do nothing.
            if (dgvPart.CurrentRow != null && dgvPart.CurrentRow.Cells["PCode"].Value != null)//این یک بار اجرا میشود
            {
                //این یک بار اجرا میشود
                if (e.ColumnIndex == PUnitCount.Index)
                {
                    object PUnitCountValue = dgvPart.CurrentRow.Cells[PUnitCount.Name].Value;
                    float CountValue = 0;
                    // Text that does not parse as a number is replaced by 0. That write runs this
                    // handler again with a value that parses.
                    if (
                        (AutenticationCls.IsWin10 ? !float.TryParse(PUnitCountValue.ToString(), NumberStyles.Any,
                                                                    CultureInfo.InvariantCulture, out CountValue)
                             : !float.TryParse(PUnitCountValue.ToString(), out CountValue)) &&
                        PUnitCountValue != null)
                    {
                        dgvPart.CurrentRow.Cells[PUnitCount.Name].Value = 0;
                        return;
                    }

                    // Refreshes the Amount text for this line.
                    ComputeCountMainGrid(dgvPart.CurrentRow.Index);
                }
                //این یک بار اجرا میشود
                else if (e.ColumnIndex == PUnitCount1.Index)
                {
                    object PUnitCountValue1 = dgvPart.CurrentRow.Cells[PUnitCount1.Name].Value;
                    float CountValue1 = 0;
                    if (
                        (AutenticationCls.IsWin10 ? !float.TryParse(PUnitCountValue1.ToString(), NumberStyles.Any,
                                                                    CultureInfo.InvariantCulture, out CountValue1)
                             : !float.TryParse(PUnitCountValue1.ToString(), out CountValue1)) &&
                        PUnitCountValue1 != null)
                    {
                        dgvPart.CurrentRow.Cells[PUnitCount1.Name].Value = 0;
                        return;
                    }
                    //کل تعداد روی سطر را حساب میکند
                    ComputeCountMainGrid(dgvPart.CurrentRow.Index);
                }
                //این یک بار اجرا میشود
                else if (e.ColumnIndex == PUnitCount2.Index)
                {
                    object PUnitCountValue2 = dgvPart.CurrentRow.Cells[PUnitCount2.Name].Value;
                    float CountValue2 = 0;
                    if (
                        (AutenticationCls.IsWin10 ? !float.TryParse(PUnitCountValue2.ToString(), NumberStyles.Any,
                                                        CultureInfo.InvariantCulture, out CountValue2)
                             : !float.TryParse(PUnitCountValue2.ToString(), out CountValue2)) &&
                        PUnitCountValue2 != null)
                    {
                        dgvPart.CurrentRow.Cells[PUnitCount2.Name].Value = 0;
                        return;
                    }
                    //کل تعداد روی سطر را حساب میکند
                    ComputeCountMainGrid(dgvPart.CurrentRow.Index);
                }
                else if (e.ColumnIndex == Sum.Index)// این حالا چون مجموع دستی است چیزی ذخیره نمیشود
                {
                    object SUM = dgvPart.CurrentRow.Cells[Sum.Name].Value;
                    PartModel part = _ListPartModel.FirstOrDefault(p => p.PCode.ToString() == dgvPart.CurrentRow.Cells["PCode"].Value.ToString());
                    if (part != null)
                    {
                        // The edited sum is kept in LastSellPrice of the matching model, if there
                        // is one.
                        part.LastSellPrice = Utility.ConvertCommaToPrice(SUM.ToString());
                    }
                }
                else if (e.ColumnIndex == BuyPrice.Index)//این قیمت خرید است
                {
                    object SUM = dgvPart.CurrentRow.Cells[BuyPrice.Name].Value;
                    PartModel part = _ListPartModel.FirstOrDefault(p => p.PCode.ToString() == dgvPart.CurrentRow.Cells["PCode"].Value.ToString());
                    if (part != null)
                    {
                        part.BuyPrice = Utility.ConvertCommaToPrice(SUM.ToString());
                    }
                }
                // Sum is rounded count times unit price. For example, a count of 2.6 and a unit
                // price of "1,000" give 3 × 1000 = 3000. If the Sum cell is null, the price counts
                // as 0.
                double val = 0d;
                long? v1 = 0;

                val = dgvPart.Rows[e.RowIndex].Cells[PUnitCount.Index].Value != null
                          ? AutenticationCls.IsWin10
                                ? Convert.ToDouble(dgvPart.Rows[e.RowIndex].Cells[PUnitCount.Index].Value,
                                                   CultureInfo.InvariantCulture)
                                : Convert.ToDouble(dgvPart.Rows[e.RowIndex].Cells[PUnitCount.Index].Value)
                          : 0;
                v1 = dgvPart.Rows[e.RowIndex].Cells[Sum.Index].Value != null
                           ? Utility.ConvertCommaToPrice(dgvPart.Rows[e.RowIndex].Cells[UnitPrice.Index].Value.ToString())
                           : 0;
                // Writing Sum raises this handler again (Mono raises it even for an equal value),
                // so events are off for the write, or it would repeat without end.
                _IsRiseEvent = false;
                dgvPart.Rows[e.RowIndex].Cells["Sum"].Value = Convert.ToInt64(val) * v1;
                _IsRiseEvent = true;
            }
        }

        // ReSharper disable UnusedMethodReturnValue.Local
        float ComputeCountMain(PartModel row)
        // ReSharper restore UnusedMethodReturnValue.Local
        {
            _IsRiseEvent = false;

            object PUnitCountValue = dgvPart.CurrentRow.Cells[PUnitCount.Name].Value;
            float CountValue = 0;
            float.TryParse(PUnitCountValue != null ? PUnitCountValue.ToString() : "",
                                         NumberStyles.Any, CultureInfo.InvariantCulture,
                                          out CountValue);

            object PUnitCountValue1 = dgvPart.CurrentRow.Cells[PUnitCount1.Name].Value;
            float CountValue1 = 0;
            float.TryParse(PUnitCountValue1 != null ? PUnitCountValue1.ToString() : "",
                                          NumberStyles.Any, CultureInfo.InvariantCulture,
                                          out CountValue1);

            object PUnitCountValue2 = dgvPart.CurrentRow.Cells[PUnitCount2.Name].Value;

            float CountValue2 = 0;
            float.TryParse(PUnitCountValue2 != null ? PUnitCountValue2.ToString() : "",
                                          NumberStyles.Any, CultureInfo.InvariantCulture,
                                          out CountValue2);
            dgvPart.CurrentRow.Cells[Amount.Name].Value =
                        ((PUnitCountValue2 != null && PUnitCountValue2.ToString() != "0" ? PUnitCountValue2.ToString() + " " + row.PUnitName2 + " " : "") +
                        (PUnitCountValue1 != null && PUnitCountValue1.ToString() != "0" ? PUnitCountValue1.ToString() + " " + row.PUnitName1 + " " : "") +
                        (PUnitCountValue != null && PUnitCountValue.ToString() != "0" ? PUnitCountValue.ToString() + " " + row.PUnitName + " " : ""));

            _IsRiseEvent = true;
            // Like ComputeCountMainGrid, the total ignores Zarib and uses only Zarib1 and Zarib2.
            return CountValue + (CountValue1 * row.Zarib1) + (CountValue2 * row.Zarib2 * row.Zarib1);
        }
        // ReSharper disable UnusedMethodReturnValue.Local
        float ComputeCountMainGrid(int selectedRow)
        // ReSharper restore UnusedMethodReturnValue.Local
        {
            // The Amount write would otherwise run CellValueChanged; note that the flag is set
            // true on return whatever it was before.
            _IsRiseEvent = false;

            object PUnitCountValue = dgvPart.Rows[selectedRow].Cells[PUnitCount.Name].Value;
            float CountValue = 0;
            // Values that are null or do not parse count as 0; parsing always uses the invariant
            // culture.
            float.TryParse(PUnitCountValue != null ? PUnitCountValue.ToString() : "",
                                         NumberStyles.Any, CultureInfo.InvariantCulture,
                                          out CountValue);

            object PUnitCountValue1 = dgvPart.Rows[selectedRow].Cells[PUnitCount1.Name].Value;
            float CountValue1 = 0;
            float.TryParse(PUnitCountValue1 != null ? PUnitCountValue1.ToString() : "",
                                          NumberStyles.Any, CultureInfo.InvariantCulture,
                                          out CountValue1);

            object PUnitCountValue2 = dgvPart.Rows[selectedRow].Cells[PUnitCount2.Name].Value;

            float CountValue2 = 0;
            float.TryParse(PUnitCountValue2 != null ? PUnitCountValue2.ToString() : "",
                                          NumberStyles.Any, CultureInfo.InvariantCulture,
                                          out CountValue2);

            // Multipliers are read from the row's hidden cells, which every fill path sets to 1
            // when missing.
            int Zarib1Value = Convert.ToInt32(dgvPart.Rows[selectedRow].Cells[Zarib1.Index].Value);
            int Zarib2Value = Convert.ToInt32(dgvPart.Rows[selectedRow].Cells[Zarib2.Index].Value);
            string UnitName2 = dgvPart.Rows[selectedRow].Cells[PUnitName2.Index].Value != null ? dgvPart.Rows[selectedRow].Cells[PUnitName2.Index].Value.ToString() : "";
            string UnitName1 = dgvPart.Rows[selectedRow].Cells[PUnitName1.Index].Value != null ? dgvPart.Rows[selectedRow].Cells[PUnitName1.Index].Value.ToString() : "";
            string UnitName = dgvPart.Rows[selectedRow].Cells[PUnitName.Index].Value != null ? dgvPart.Rows[selectedRow].Cells[PUnitName.Index].Value.ToString() : "";
            dgvPart.Rows[selectedRow].Cells[Amount.Name].Value =
                        ((PUnitCountValue2 != null && PUnitCountValue2.ToString() != "0" ? PUnitCountValue2.ToString() + " " + UnitName2 + " " : "") +
                        (PUnitCountValue1 != null && PUnitCountValue1.ToString() != "0" ? PUnitCountValue1.ToString() + " " + UnitName1 + " " : "") +
                        (PUnitCountValue != null && PUnitCountValue.ToString() != "0" ? PUnitCountValue.ToString() + " " + UnitName + " " : ""));

            _IsRiseEvent = true;
            return CountValue + (CountValue1 * Zarib1Value) + (CountValue2 * Zarib2Value * Zarib1Value);
        }

        /// <summary>
        /// The grid reuses its editing TextBox across cells, so both key handlers are removed
        /// before one is added; otherwise a handler would run more than once per key.
        /// </summary>
        void RemoveEvents(DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.PreviewKeyDown -= Txt_PreviewKeyDown_PCodeManual;
            e.Control.PreviewKeyDown -= Txt_PreviewKeyDown;
        }
        /// <summary>
        /// Sets up the editor for the cell being edited. It gives the TextBox the column's name,
        /// which Txt_PreviewKeyDown uses to choose the next cell, limits input to numbers, and
        /// attaches the Enter handler for that column.
        /// </summary>
        private void dgvPart_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            RemoveEvents(e);

            if (dgvPart.CurrentCell.ColumnIndex == PCodeManual.Index)
            {
                TextBox txt = e.Control as TextBox;
                txt.Name = "PCodeManual";
                ExtentionFunctions.TxtNumericFloat(txt);
                txt.PreviewKeyDown += Txt_PreviewKeyDown_PCodeManual;
            }
            else if (dgvPart.CurrentCell.ColumnIndex == PUnitCount.Index)
            {
                TextBox txt = e.Control as TextBox;
                txt.Name = "PUnitCount";
                ExtentionFunctions.TxtNumericFloat(txt);
                txt.PreviewKeyDown += Txt_PreviewKeyDown;
            }
            if (dgvPart.CurrentCell.ColumnIndex == UnitPrice.Index)
            {
                TextBox txt = e.Control as TextBox;
                txt.Name = "UnitPrice";
                ExtentionFunctions.TxtNumeric(txt);
                txt.PreviewKeyDown += Txt_PreviewKeyDown;
            }
            else if (dgvPart.CurrentCell.ColumnIndex == PUnitCount1.Index)
            {
                TextBox txt = e.Control as TextBox;
                txt.Name = "PUnitCount1";
                ExtentionFunctions.TxtNumericFloat(txt);
                txt.PreviewKeyDown += Txt_PreviewKeyDown;
            }
            else if (dgvPart.CurrentCell.ColumnIndex == PUnitCount2.Index)
            {
                TextBox txt = e.Control as TextBox;
                txt.Name = "PUnitCount2";
                ExtentionFunctions.TxtNumericFloat(txt);
                txt.PreviewKeyDown += Txt_PreviewKeyDown;
            }
            else if (dgvPart.CurrentCell.ColumnIndex == BuyPrice.Index)
            {
                TextBox txt = e.Control as TextBox;
                txt.Name = "BuyPrice";
                // The buy-price editor gets price input rules but no Enter handler.
                ExtentionFunctions.TxtPriceWithZero(txt);
            }
        }
        /// <summary>
        /// Looks up a part from a code typed in the code column when Enter is pressed, and fills
        /// the current row with its name, units and multipliers.
        /// </summary>
        private void Txt_PreviewKeyDown_PCodeManual(object sender, PreviewKeyDownEventArgs e)
        {
            TextBox txt = sender as TextBox;
            if (e.KeyData == Keys.Enter)
            {
                //for when user wants to change the product
                if (txt.Text != string.Empty && txt.Text != "")
                {
                    int selectedRow = dgvPart.CurrentRow.Index;

                    string id = txt.Text;
                    decimal PCodeManualValue;
                    // A code that is not a number is reported as an unknown part before any query
                    // runs.
                    if (!decimal.TryParse(id, NumberStyles.Number, CultureInfo.InvariantCulture, out PCodeManualValue))
                    {
                        MessageBox.Show("چنین کالایی وجود ندارد");
                        return;
                    }
                    string sqlquery = "select * from Part where PCodeManual = " + PCodeManualValue.ToString(CultureInfo.InvariantCulture);
                    DataTable dt = Connection.ExecuteMyQuery(sqlquery, null, true, "Txt_PreviewKeyDown_PCodeManual");
                    // The units and multipliers are read from the same view as a picked part's.
                    DataTable dtPart = dt.Rows.Count > 0 ? PartCls.ShowPartByPCodeView(dt.Rows[0]["PCode"].ToString()) : dt;
                    if (dtPart.Rows.Count > 0)
                    {
                        DataRow row = dtPart.Rows[0];
                        // As for a picked part, the row is filled with events off.
                        _IsRiseEvent = false;
                        dgvPart.Rows[selectedRow].Cells[PartName.Index].Value = dt.Rows[0]["Name"].ToString();
                        dgvPart.Rows[selectedRow].Cells[PCode.Index].Value = dt.Rows[0]["PCode"] != DBNull.Value
                                                                                 ? Convert.ToInt64(dt.Rows[0]["PCode"])
                                                                                 : 0;
                        dgvPart.Rows[selectedRow].Cells[PUnitCode.Name].Value = row["PUnitCode"];
                        dgvPart.Rows[selectedRow].Cells[PUnitCode1.Name].Value = row["PUnitCode1"];
                        dgvPart.Rows[selectedRow].Cells[PUnitCode2.Name].Value = row["PUnitCode2"];
                        dgvPart.Rows[selectedRow].Cells[PUnitName.Name].Value = row["PUnitName"];
                        dgvPart.Rows[selectedRow].Cells[PUnitName1.Name].Value = row["PUnitName1"];
                        dgvPart.Rows[selectedRow].Cells[PUnitName2.Name].Value = row["PUnitName2"];
                        dgvPart.Rows[selectedRow].Cells[Zarib.Name].Value = row["Zarib"];
                        dgvPart.Rows[selectedRow].Cells[Zarib1.Name].Value = row["Zarib1"] != DBNull.Value ? Convert.ToInt32(row["Zarib1"].ToString()) : 1;
                        dgvPart.Rows[selectedRow].Cells[Zarib2.Name].Value = row["Zarib2"] != DBNull.Value ? Convert.ToInt32(row["Zarib2"].ToString()) : 1;
                        // A part entered by code starts with unit price and sum 0.
                        dgvPart.Rows[selectedRow].Cells[UnitPrice.Name].Value = 0;
                        dgvPart.Rows[selectedRow].Cells[Sum.Name].Value = 0;
                        _IsRiseEvent = true;

                        // The cursor then moves to the first sub-unit count cell for typing.
                        dgvPart.CurrentRow.Cells[PUnitCount1.Name].Selected = true;
                        dgvPart.CurrentCell = dgvPart.CurrentRow.Cells[PUnitCount1.Name];
                        dgvPart.BeginEdit(true);
                    }
                    else
                    {
                        MessageBox.Show("چنین کالایی وجود ندارد");
                    }
                }
            }
        }
        /// <summary>
        /// Moves the cursor on Enter, in the order second sub-unit count, first sub-unit count,
        /// base count, unit price, sum. Any other editor name goes to BuyPrice in complete mode;
        /// otherwise a new blank row is started.
        /// </summary>
        private void Txt_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            TextBox txt = sender as TextBox;
            if (e.KeyData == Keys.Enter)
            {
                if (txt.Name == PUnitCount2.Name)
                {
                    dgvPart.CurrentRow.Cells[PUnitCount1.Name].Selected = true;
                    dgvPart.CurrentCell = dgvPart.CurrentRow.Cells[PUnitCount1.Name];
                    dgvPart.BeginEdit(true);
                }
                else if (txt.Name == PUnitCount1.Name)
                {
                    dgvPart.CurrentRow.Cells[PUnitCount.Name].Selected = true;
                    dgvPart.CurrentCell = dgvPart.CurrentRow.Cells[PUnitCount.Name];
                    dgvPart.BeginEdit(true);
                }
                else if (txt.Name == PUnitCount.Name)
                {
                    dgvPart.CurrentRow.Cells[UnitPrice.Name].Selected = true;
                    dgvPart.CurrentCell = dgvPart.CurrentRow.Cells[UnitPrice.Name];
                    dgvPart.BeginEdit(true);
                }
                else if (txt.Name == UnitPrice.Name)
                {
                    dgvPart.CurrentRow.Cells[Sum.Name].Selected = true;
                    dgvPart.CurrentCell = dgvPart.CurrentRow.Cells[Sum.Name];
                    dgvPart.BeginEdit(true);
                }
                else if (_IsComplete)
                {
                    dgvPart.CurrentRow.Cells[BuyPrice.Name].Selected = true;
                    dgvPart.CurrentCell = dgvPart.CurrentRow.Cells[BuyPrice.Name];
                    dgvPart.BeginEdit(true);
                }
                else
                {
                    AddNewRow();
                }
            }
        }
        private void dgvPart_CellContentClick(object sender, DataGridViewCellEventArgs e) { }
        private void chIsbranch_CheckedChanged(object sender, EventArgs e)
        {
            cmbBranch.Enabled = chIsbranch.Checked;
        }
        /// <summary>
        /// Any key in the customer combo is swallowed. If the combo has text, the customer picker
        /// opens; a pick reloads the customers and selects the picked one.
        /// </summary>
        private void cmbCustomer_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
            if (cmbCustomer.Text != string.Empty)
            {
                View.Customer.FrmSelectCustomer form = new View.Customer.FrmSelectCustomer(" ");
                form.ShowDialog();
                // A CCodeStatic of -1 means nothing was picked.
                if (form != null && form.CCodeStatic != -1)
                {
                    ShowCustomer();
                    txtCCode.Text = form.CCodeManualStatic.ToString();
                    cmbCustomer.SelectedValue = form.CCodeStatic;
                    dgvPart.Focus();
                }
            }
        }
        /// <summary>
        /// Enter in the description box sends the cursor to the code cell of the last row, where
        /// the blank row is kept.
        /// </summary>
        void txtDescription_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                dgvPart.Focus();
                dgvPart.Rows[dgvPart.RowCount - 1].Cells["PCodeManual"].Selected = true;
                dgvPart.CurrentCell = dgvPart.Rows[dgvPart.RowCount - 1].Cells["PCodeManual"];
            }
        }
        /// <summary>
        /// Enter on an empty code or name cell opens the part picker and fills the last row from
        /// the chosen part. Enter elsewhere moves the cursor up through the count cells or starts a
        /// new row.
        /// </summary>
        private void dgvPart_KeyDown(object sender, KeyEventArgs e)
        {
            if (dgvPart.CurrentRow != null)
            {
                int selectedRow = dgvPart.CurrentRow.Index;
                if ((dgvPart.CurrentCell.ColumnIndex == PCodeManual.Index ||
                     dgvPart.CurrentCell.ColumnIndex == PartName.Index) && dgvPart.CurrentCell.Value == null &&
                    e.KeyData == Keys.Enter)
                {
                    //Check Validation
                    if (!System.Interfaces.Checkrequirements(Controls)) return;
                    View.Part.FrmSelectPart form = new View.Part.FrmSelectPart(true);
                    form._searchTxt2 = true;
                    // Parts are picked from the source warehouse.
                    form.AnbarValue = CmbAnbarSource.SelectedValue;
                    View.Part.FrmSelectPart.Enter(form);
                    form.ShowDialog();
                    if (form.dtSelectedPart != null)
                    {
                        DataRow row = form.dtSelectedPart;

                        // In a transfer, when PartInAnbar returns true for the destination
                        // warehouse, the user is asked to confirm. A No aborts the pick; a Yes
                        // queues the PCode for SaveDoc.
                        if (_isTransfer)
                        {
                            bool PartInAnbar = ResidHavalehCls.PartInAnbar(row["PCode"], CmbAnbarDestination.SelectedValue);
                            if (PartInAnbar)
                            {
                                MyMessageBox.Result result = MyMessageBox.Show("این کالا در انبار مقصد موجود نیست\nآیا کالا به انبار اضافه شود؟", "سوال",
                                                    MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo);
                                if (result == MyMessageBox.Result.No) return;

                                _PartsToBeAdded.Add(row["PCode"]);
                            }
                        }



                        float Exist = 0;
                        long SalePrice = 0;
                        string str = "select * from v_Customer_SchemeSellPrice where ccode = " + cmbCustomer.SelectedValue.ToString();
                        DataTable dtSchm = Connection.ExecuteMyQuery(str, null, true, "dgvPart_KeyDown");
                        int Type = 0;

                        // With the price-formula setting on, the sale price comes from
                        // Change_PriceFormul with type 0, the part's Exist value and the
                        // registration date, and Exist becomes the starting count. With the
                        // setting off, both stay 0.
                        if (jalneTix.Properties.Settings.Default.chActiveFormulpart)
                        {
                            string pcode = System.Convert.ToString(row["PCode"]);
                            Exist = float.Parse(System.Convert.ToString(row["Exist"]));
                            SalePrice = PartCls.Change_PriceFormul(pcode, Type, Exist, txtRegisterDate.Text.Trim());

                            dgvPart.Rows[selectedRow].Cells["UnitPrice"].Value = SalePrice;
                        }

                        // The picked part fills the last row, which AddNewRow keeps as the one
                        // blank line, with events off.
                        _IsRiseEvent = false;
                        dgvPart.Rows[dgvPart.RowCount - 1].Cells[PCode.Name].Value = row["PCode"];
                        dgvPart.Rows[dgvPart.RowCount - 1].Cells[UnitPrice.Name].Value = SalePrice;
                        dgvPart.Rows[dgvPart.RowCount - 1].Cells[PUnitCount.Name].Value = Exist;
                        dgvPart.Rows[dgvPart.RowCount - 1].Cells[PCodeManual.Name].Value = row["PCodeManual"];
                        dgvPart.Rows[dgvPart.RowCount - 1].Cells[PartName.Name].Value = row["PartName"];
                        dgvPart.Rows[dgvPart.RowCount - 1].Cells[PUnitCode.Name].Value = row["PUnitCode"];
                        dgvPart.Rows[dgvPart.RowCount - 1].Cells[PUnitCode1.Name].Value = row["PUnitCode1"];
                        dgvPart.Rows[dgvPart.RowCount - 1].Cells[PUnitCode2.Name].Value = row["PUnitCode2"];
                        dgvPart.Rows[dgvPart.RowCount - 1].Cells[PUnitName.Name].Value = row["PUnitName"];
                        dgvPart.Rows[dgvPart.RowCount - 1].Cells[PUnitName1.Name].Value = row["PUnitName1"];
                        dgvPart.Rows[dgvPart.RowCount - 1].Cells[PUnitName2.Name].Value = row["PUnitName2"];
                        dgvPart.Rows[dgvPart.RowCount - 1].Cells[Zarib.Name].Value = row["Zarib"];
                        dgvPart.Rows[dgvPart.RowCount - 1].Cells[Zarib1.Name].Value = row["Zarib1"] != DBNull.Value ? Convert.ToInt32(row["Zarib1"].ToString()) : 1;
                        dgvPart.Rows[dgvPart.RowCount - 1].Cells[Zarib2.Name].Value = row["Zarib2"] != DBNull.Value ? Convert.ToInt32(row["Zarib2"].ToString()) : 1;
                        dgvPart.Rows[dgvPart.RowCount - 1].Cells[LastBuyPrice.Name].Value = row["LastBuyPrice"];
                        dgvPart.Rows[dgvPart.RowCount - 1].Cells[BuyPrice.Name].Value = 0;
                        // Example: a unit price of 500 and a count of 4 give a Sum of 2000.
                        dgvPart.Rows[dgvPart.RowCount - 1].Cells[Sum.Name].Value = Convert.ToInt64(dgvPart.Rows[dgvPart.RowCount - 1].Cells[UnitPrice.Name].Value) * float.Parse(dgvPart.Rows[dgvPart.RowCount - 1].Cells[PUnitCount.Name].Value.ToString());

                        //کل واحد زیر دو واحد
                        string test = (row["PUnitName2"].ToString() != "" ? row["PUnitName2"].ToString() : "") + (row["PUnitName1"].ToString() != "" ? " /" + row["PUnitName1"].ToString() : "");
                        dgvPart.Rows[dgvPart.RowCount - 1].Cells[PUnitNameKol.Name].Value = test + (test == "" ? "" : "/") + row["PUnitName"].ToString();


                        //مشخص کردن سلول های قابل تایپ و غیر قابل تایپ
                        DataGridViewCell CellCount1 = dgvPart.Rows[dgvPart.RowCount - 1].Cells[PUnitCount1.Name];
                        DataGridViewCell CellCount2 = dgvPart.Rows[dgvPart.RowCount - 1].Cells[PUnitCount2.Name];
                        // As in ShowDetails, sub-unit count cells are locked and greyed when the
                        // part lacks that unit.
                        CellCount1.ReadOnly = row["PUnitName1"].ToString() == "";
                        CellCount2.ReadOnly = row["PUnitName2"].ToString() == "";
                        if (CellCount1.ReadOnly)
                            CellCount1.Style.BackColor = Color.LightGray;
                        if (CellCount2.ReadOnly)
                            CellCount2.Style.BackColor = Color.LightGray;


                        dgvPart.Rows[dgvPart.RowCount - 1].Tag = row;

                        dgvPart.Rows[dgvPart.RowCount - 1].Cells[PUnitCount.Name].Selected = true;
                        dgvPart.CurrentCell = dgvPart.Rows[dgvPart.RowCount - 1].Cells[PUnitCount.Name];
                        // The Amount text is built before editing starts on the base count cell.
                        ComputeCountMainGrid(dgvPart.RowCount - 1);
                        dgvPart.BeginEdit(true);
                        _IsRiseEvent = true;
                    }
                }
                else if (e.KeyData == Keys.Enter)
                {
                    // Outside the picker case, Enter moves from the second sub-unit count to the
                    // first, then to the base count; from any other cell it adds a new row.
                    e.Handled = true;
                    if (dgvPart.CurrentCell.ColumnIndex == PUnitCount2.Index)
                    {
                        dgvPart.CurrentCell = dgvPart.CurrentRow.Cells[PUnitCount1.Name];
                        dgvPart.Rows[selectedRow].Cells[PUnitCount1.Name].Selected = true;
                        dgvPart.BeginEdit(true);
                    }
                    else if (dgvPart.CurrentCell.ColumnIndex == PUnitCount1.Index)
                    {
                        dgvPart.CurrentCell = dgvPart.Rows[selectedRow].Cells[PUnitCount.Name];
                        dgvPart.Rows[selectedRow].Cells[PUnitCount.Name].Selected = true;
                        dgvPart.BeginEdit(true);
                    }
                    else
                        AddNewRow();
                }
            }
        }


        /// <summary>
        /// Changing the source warehouse clears all lines and rebuilds the destination list. If
        /// lines exist, the user is asked first, and a No puts the previous warehouse back.
        /// </summary>
        private void CmbAnbarSource_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_IsRiseEvent)
                return;
            if (_ListPartModel.Where(p => p.State != EntityState.Deleted).Count()!=0)
            {
                MyMessageBox.Result result1 = MyMessageBox.Show("در صورت تغییر انبار، لیست کالا های انتخابی حذف میگردد\nآیا انبار تغییر کند؟", "سوال",
                                                  MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo);
                if (result1 == MyMessageBox.Result.No)
                {
                    _IsRiseEvent = false;
                    CmbAnbarSource.SelectedValue = _LastAnbarSourceID;
                    _IsRiseEvent = true;
                    return;
                }
            }
            // Lines are cleared and a blank row is added before the destination list changes.
            dgvPart.Rows.Clear();
            _ListPartModel = new List<PartModel>();
            AddNewRow();

             _IsRiseEvent = false;

            if (CmbAnbarSource.SelectedIndex == -1)
                return;

            CmbAnbarDestination.DisplayMember = "AnbarName";
            CmbAnbarDestination.ValueMember = "AnbarCode";
            // The destination choices are every warehouse except the chosen source.
            // When no other warehouse exists, the list is empty.
            List<DataRow> destinationRows = _DtAnbar.Rows.OfType<DataRow>().Where(p => p["AnbarCode"].ToString() != CmbAnbarSource.SelectedValue.ToString()).ToList();
            // CopyToDataTable throws on an empty sequence, so an empty copy of the table's schema
            // is bound instead.
            CmbAnbarDestination.DataSource = destinationRows.Count > 0 ? destinationRows.CopyToDataTable() : _DtAnbar.Clone();
            CmbAnbarDestination.SelectedIndex = -1;

            _LastAnbarSourceID = Convert.ToInt32(CmbAnbarSource.SelectedValue);
            _IsRiseEvent = true;

            // Selecting the first destination with events on runs the destination handler. That
            // handler records _LastAnbarDestinationID and clears the grid again.
            if (CmbAnbarDestination.Items.Count > 0)
                CmbAnbarDestination.SelectedIndex = 0;
        }
        /// <summary>
        /// Changing the destination also clears all lines. The confirmation appears only after a
        /// destination has been recorded and lines exist, so the automatic first selection is not
        /// questioned.
        /// </summary>
        private void CmbAnbarDestination_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_IsRiseEvent)
                return;

            if (_LastAnbarDestinationID != -1 && _ListPartModel.Where(p => p.State != EntityState.Deleted).Count() != 0)
            {
                MyMessageBox.Result result1 = MyMessageBox.Show("در صورت تغییر انبار، لیست کالا های انتخابی حذف میگردد\nآیا انبار تغییر کند؟", "سوال",
                                                      MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo);
                if (result1 == MyMessageBox.Result.No)
                {
                    _IsRiseEvent = false;
                    CmbAnbarDestination.SelectedValue = _LastAnbarDestinationID;
                    _IsRiseEvent = true;
                    return;
                }
            }
            dgvPart.Rows.Clear();
            _ListPartModel = new List<PartModel>();
            AddNewRow();
          
            // Kept so that a refused change later can restore this destination.
            _LastAnbarDestinationID = Convert.ToInt32(CmbAnbarDestination.SelectedValue);
        }
    }
}
