/*
 * Lists rows in dgvPart and, when built with the khadamat flag set, runs the same form in a second
 * mode in which loading, adding, updating and deleting go through the Khadamat methods instead of
 * the part methods. Load reads database and application settings to decide which controls and
 * columns show, binds the combos and search boxes, and loads the grid once. Most change handlers
 * are attached only after that first load, so binding the controls does not start extra reloads.
 * Shortcut keys, double-clicks and grid cell clicks call the buttons' PerformClick, so a key and a
 * click run the same handler. Rows ticked in the Select column are kept in ListSelectPartBarCodes
 * and ticked again whenever the grid's data source changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;
using Properties = jalneTix.Properties;
using GridSettingControl = Controller.GridSettingControl;

namespace View.Part
{
    public partial class FrmShowPart : Form
    {
        PicToolTip ttip = new PicToolTip();
        /// <summary>
        /// Holds the code and source DataRow of each row ticked in the Select column. It lives
        /// across reloads and searches, so DgvPart_DataSourceChanged can tick those rows again
        /// after the grid is rebound.
        /// </summary>
        private List<SelectPart> ListSelectPartBarCodes = null;
        private bool _isReload = true;
        private bool check;
        private int _TopSelect = 10000;
        private int _khadamat;
        /// <summary>
        /// False by default and set only by the bool constructor. Every loader, add, update,
        /// delete, refresh and F5 path checks it to choose the khadamat methods or the part
        /// methods.
        /// </summary>
        private bool _Iskhadamat = false;
        private int SelectedRow = -1;

        /// <summary>
        /// Opens the form in part mode with an empty selection list.
        /// </summary>
        public FrmShowPart()
        {
            InitializeComponent();
            ListSelectPartBarCodes = new List<SelectPart>();
        }
        /// <summary>
        /// Passing true opens the form in khadamat mode, in which Load hides the barcode, stock and
        /// selection controls and uses the khadamat loader.
        /// </summary>
        public FrmShowPart(bool IsKhadamat)
        {
            InitializeComponent();

            this._Iskhadamat = IsKhadamat;
        }
        public void Enter()
        {

        }
        /// <summary>
        /// Runs before the focused control sees the key. Returning true consumes it, so no control,
        /// a search box included, ever receives Insert, F12, F11, Delete, Ctrl+P or the left and
        /// right arrows.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Insert))
            {
                btnAdd.PerformClick();
                return true;

            }

            if (keyData == (Keys.F12))
            {
                btnUp.PerformClick();
                return true;
            }

            if (keyData == (Keys.F11))
            {
                myButton1.PerformClick();
                return true;
            }
            if (keyData == (Keys.F5))
            {
                if (_Iskhadamat)
                    GridDataSourceKhadamat(true);
                else
                    GridDataSource(true);
                // F5 reloads in the current mode and is then passed on to the base method rather
                // than consumed.
                return base.ProcessCmdKey(ref msg, keyData);
            }
            if (keyData == (Keys.Delete))
            {
                btnDel.PerformClick();
                return true;
            }
            if (keyData == (Keys.Control | Keys.P))
            {
                btnPrint.PerformClick();
                return true;

            }
            // The right and left arrows jump between the code search box and the name search box,
            // so they never move the caret inside a text box.
            if (keyData == (Keys.Right))
            {
                txtSearchPCode.Focus();
                return true;
            }
            if (keyData == (Keys.Left))
            {
                txtSearch.Focus();
                return true;
            }

            // Every other key is first offered to the shared DefaultShortCuts. Its result is
            // ignored, so the key always continues to default processing.
            Interfaces.DefaultShortCuts(keyData);

         
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Loads the makers and puts a row with code 0 at the top. ItemArray fills columns in
        /// order, so the table must have the code column first and the name column second.
        /// </summary>
        private void BindCmbPMaker()

        {
            DataTable DtPMaker = PMakerCls.ShowAllPMaker();
            object[] all = new object[] { 0, "همه" };
            DataRow newRow = DtPMaker.NewRow();
            newRow.ItemArray = all;
            DtPMaker.Rows.InsertAt(newRow, 0);
            cmbPMaker.DisplayMember = "PMakerName";
            cmbPMaker.ValueMember = "PMakerCode";
            cmbPMaker.DataSource = DtPMaker;
            // Leaves nothing selected. cmbPMaker_SelectedIndexChanged is attached later in Load,
            // so this binding does not reload the grid.
            cmbPMaker.SelectedIndex = -1;
        }

        /// <summary>
        /// BindCondition, CreateGrid, UISetting and BindCmbPMaker all run before either loader, so
        /// the columns and combos exist before any data is bound.
        /// </summary>
        private void FrmShowPart2_Load(object sender, EventArgs e)
        {
          
            BindCondition();
            CreateGrid();
       
            UISetting();
            BindCmbPMaker();
            // Switches the keyboard input language to the fa-IR culture while the form is open.
            InputLanguage.CurrentInputLanguage = InputLanguage.FromCulture(System.Globalization.CultureInfo.CreateSpecificCulture("fa-IR"));

            // Reads the current user's EnglishSearch flag, with a null value read as 0.
            string queryEnglishSearch = "select isnull(EnglishSearch,0) as EnglishSearch from usersettings where usercode=" + AutenticationCls.usercode + "";
            DataTable dtEnglishSearch = Connection.ExecuteMyQuery(queryEnglishSearch, null, true);
            //EnglishSearch
            if (dtEnglishSearch != null && dtEnglishSearch.Rows.Count > 0)
            {
                // The database value overwrites the application setting for this run. If the query
                // returns no rows, the saved setting stays as it was.
                Properties.Settings.Default.EnglishSearch =
                       Convert.ToBoolean(dtEnglishSearch.Rows[0]["EnglishSearch"]);
            }
            if (Properties.Settings.Default.EnglishSearch)
            {

                // The checkbox is shown and checked together, or hidden and unchecked together.
                chEnglishSearch.Checked = chEnglishSearch.Visible = true;
            }
            else
            {
                chEnglishSearch.Checked = chEnglishSearch.Visible = false;
            }
            BranchName.Visible = Properties.Settings.Default.chBranch;
            BtnBranch.Visible = Properties.Settings.Default.chBranch;
            // This handler is attached after the designer has set the checkbox, so setting it
            // during load does not reload the grid. It reloads through GridDataSourceKhadamat in
            // services mode and through GridDataSource otherwise.
            chDontShowZero.CheckedChanged += ChDontShowZero_CheckedChanged;
            try
            {

                // Part-mode setup. The grid is configured before the saved-row and search helpers
                // are bound to it, and each combo is filled or set before its change handler is
                // attached, so setup triggers only the single GridDataSource call.
                if (_Iskhadamat==false)
                {
                    GridSettingControl.GridSetting.FindAndConfigGrid(this);

                    ExtentionFunctions.GridSaveSelectedRow(dgvPart, false);
                    ExtentionFunctions.TxtSearch(txtSearch, dgvPart);
                    ExtentionFunctions.TxtSearch(txtSearchSecond, dgvPart);
                    ExtentionFunctions.TxtSearch(txtSearchThird, dgvPart);
                    ExtentionFunctions.TxtSearch(txtSearchPCode, dgvPart);
                    txtSearch.SelectionStart = txtSearch.TextLength;
                    // The group and subgroup lists are filled only when first opened. See
                    // CmbGPart_DropDown.
                    cmbGPart.DropDown += CmbGPart_DropDown;
                    cmbGSPart.DropDown += CmbGSPart_DropDown;
                    // The sort index is set before cmbSort_SelectedIndexChanged is attached at the
                    // end of this branch, so it does not cause a reload.
                    cmbSort.SelectedIndex = Properties.Settings.Default.chSortPart ? 1 : 0;
                    // cmbAnbar is bound and its saved default selected first; the handler is
                    // attached only afterwards, so binding does not reload the grid.
                    BindAnbar();
                    cmbAnbar.SelectedIndexChanged += CmbAnbar_SelectedIndexChanged;
                    GridDataSource(true);


                    // The AnbarName column is made visible only when the setting is on. Otherwise
                    // it keeps its designer visibility.
                    if (Properties.Settings.Default.chShowAnbarInPart)
                        dgvPart.Columns["AnbarName"].Visible = true;
                    // Attached after the first load, so the initial bind does not run the re-tick
                    // pass. The selection list is still empty at that point.
                    dgvPart.DataSourceChanged += DgvPart_DataSourceChanged;

                    cmbSort.SelectedIndexChanged += cmbSort_SelectedIndexChanged;
                    cmbPMaker.SelectedIndexChanged += cmbPMaker_SelectedIndexChanged;
                }
                else
                {
                    // Khadamat-mode setup. Barcode, stock, label and selection controls are
                    // hidden, and the remaining controls are moved to fixed client coordinates and
                    // relabelled.
                    if (_Iskhadamat)
                    {
                        GridSettingControl.GridSetting.FindAndConfigGrid(this);

                        ExtentionFunctions.GridSaveSelectedRow(dgvPart, false);
                        ExtentionFunctions.TxtSearch(txtSearch, dgvPart);
                        ExtentionFunctions.TxtSearch(txtSearchSecond, dgvPart);
                        ExtentionFunctions.TxtSearch(txtSearchThird, dgvPart);
                        ExtentionFunctions.TxtSearch(txtSearchPCode, dgvPart);
                        txtSearch.SelectionStart = txtSearch.TextLength;
                        cmbSort.SelectedIndex = Properties.Settings.Default.chSortPart ? 1 : 0;
                        // The chained assignment sets every listed control and column to hidden.
                        cmbAnbar.Visible = txtPBarCode.Visible = btnListPart.Visible = btnPrintLabel.Visible = Exist.Visible = Select.Visible = label5.Visible = myButton1.Visible = label3.Visible = BarCodeCol.Visible = chSelectAll.Visible = false;
                        label4.Text = "نمایش خدمــــات ";
                        label6.Text = "کد خدمات :";
                        label6.Location = new System.Drawing.Point(15, 150);
                        txtSearchPCode.Location = new System.Drawing.Point(81, 150);

                        label25.Location = new System.Drawing.Point(236, 87);
                        txtSearch.Location = new System.Drawing.Point(306, 84);
                        txtSearchSecond.Location = new System.Drawing.Point(435, 84);
                        txtSearchThird.Location = new System.Drawing.Point(564, 84);
                        btnAdd.Location = new System.Drawing.Point(285, 32);
                        btnUp.Location = new System.Drawing.Point(369, 32);
                        btnDel.Location = new System.Drawing.Point(452, 32);
                        btnPrint.Location = new System.Drawing.Point(535, 32);
                        btnReturn.Location = new System.Drawing.Point(618, 32);
                        PartName.HeaderText = "نام خدمات";
                        // Removed before filling so FillCmbGPart does not fire the group handler.
                        // It is not attached again in this mode, and the combo is disabled after
                        // the load.
                        cmbGPart.SelectedIndexChanged -= cmbGPart_SelectedIndexChanged;
                        FillCmbGPart();
                        GridDataSourceKhadamat(true);
                        cmbGPart.Enabled = txtGPartCode.Enabled = false;
                        cmbGPart.DropDown += CmbGPart_DropDown;
                        cmbGSPart.DropDown += CmbGSPart_DropDown;
                        dgvPart.DataSourceChanged += DgvPart_DataSourceChanged;

                        // cmbPMaker_SelectedIndexChanged is not attached in this mode, so changing
                        // the maker combo does not reload the grid here.
                        cmbSort.SelectedIndexChanged += cmbSort_SelectedIndexChanged;
                    }
                }

            }
            catch (Exception ex)
            {
                // Any failure in either setup branch is only shown as a message. The rest of that
                // branch is skipped, but Load goes on to the price columns and grid events.
                MyMessageBox.Show(ex.Message);
            }
            // Price1 takes its header from the first ShowLabelPrice row and Price2 from the
            // second. With too few rows, a column keeps its designer header. With both settings
            // off, neither column's visibility is changed.
            if (Properties.Settings.Default.chShowPrice1InFactor
                        && Properties.Settings.Default.chShowPrice2InFactor)
            {
                this.Price1.Visible = this.Price2.Visible = true;
                DataTable tbl = PartCls.ShowLabelPrice();
                if (tbl.Rows.Count > 0)
                {
                    this.Price1.HeaderText = tbl.Rows[0]["LabelName"].ToString();
                    if (tbl.Rows.Count > 1)
                        this.Price2.HeaderText = tbl.Rows[1]["LabelName"].ToString();
                }

            }
            else if (Properties.Settings.Default.chShowPrice1InFactor
                        && !Properties.Settings.Default.chShowPrice2InFactor)
            {
                this.Price1.Visible = true;
                DataTable tbl = PartCls.ShowLabelPrice();
                if (tbl.Rows.Count > 0)
                {
                    this.Price1.HeaderText = tbl.Rows[0]["LabelName"].ToString();
                }

            }
            else if (!Properties.Settings.Default.chShowPrice1InFactor
                        && Properties.Settings.Default.chShowPrice2InFactor)
            {
                this.Price2.Visible = true;
                DataTable tbl = PartCls.ShowLabelPrice();
                if (tbl.Rows.Count > 0)
                {
                    // Price2 needs a second row. With only one row, for example, its header stays
                    // unchanged.
                    if (tbl.Rows.Count > 1)
                        this.Price2.HeaderText = tbl.Rows[1]["LabelName"].ToString();
                }

            }
            // Attached at the end of Load in both modes, even when the setup block above failed.
            this.dgvPart.CellClick += new DataGridViewCellEventHandler(DgvPart_CellClick);

            this.dgvPart.CellMouseLeave += new DataGridViewCellEventHandler(DgvPart_CellMouseLeave);
            this.dgvPart.ColumnWidthChanged += new DataGridViewColumnEventHandler(dgvPart_ColumnWidthChanged);

        }

        /// <summary>
        /// Reloads with the loader for the current mode.
        /// </summary>
        private void ChDontShowZero_CheckedChanged(object sender, EventArgs e)
        {
            if (_Iskhadamat)
                GridDataSourceKhadamat(true);
            else
                GridDataSource(true);
        }

        /// <summary>
        /// Hides the preview whenever the pointer leaves any cell.
        /// </summary>
        private void DgvPart_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            picPart.Visible = false;
        }

        private void DgvPart_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            // This uses CurrentCell rather than e. A click on a header row still finds the current
            // data row; with no current cell there is nothing to show.
            if (dgvPart.CurrentCell == null)
                return;
            int RowIndex = dgvPart.CurrentCell.RowIndex;
            int ColumnIndex = this.dgvPart.CurrentCell.ColumnIndex;
            // A preview shows only for the PartName column while the setting is on. A click on any
            // other column hides it.
            if (ColumnIndex == this.dgvPart.Columns["PartName"].Index &&
                 Properties.Settings.Default.ShowPartPicShowPart)

            {
                // The stored value is appended to PartPicPath by plain string concatenation, with
                // no separator added.
                string adresspic = dgvPart.Rows[RowIndex].Cells["PicAddress"].Value.ToString();
                if (adresspic != null && adresspic != string.Empty && adresspic != "")
                {

                    adresspic = Controller.Enums.PartPicPath + adresspic;
                    Image img = null;
                    try
                    {
                        // A file that cannot be loaded leaves img null. The preview is then
                        // neither changed nor hidden by this click.
                        img = Image.FromFile(adresspic);
                    }
                    catch (Exception)
                    {
                    }

                    if (img != null)
                    {
                        picPart.Image = img;
                        // Cursor.Position is in screen coordinates. Subtracting the form's
                        // Location gives a point measured from the form's outer corner: a cursor
                        // at (500,400) on a form at (100,50) places the picture at (400,350).
                        this.picPart.Location = new System.Drawing.Point(Cursor.Position.X - this.Location.X, Cursor.Position.Y - this.Location.Y);
                        picPart.Visible = true;
                    }
                }
            }
            else
            {
                picPart.Visible = false;
            }
        }

        /// <summary>
        /// Reloads only when a maker is selected. Index -1, as set during binding, does nothing.
        /// </summary>
        private void cmbPMaker_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbPMaker.SelectedIndex != -1)
            {
                GridDataSource(true);
            }
        }

        #region Methods
        /// <summary>
        /// Only the first Condition row is read, with null as false. With no rows, FirstBarcode
        /// keeps its designer visibility.
        /// </summary>
        void BindCondition()

        {
            bool ShowBarcodeInPartForm = false;
            string Query = "select Isnull(ShowBarcodeInPartForm,0) as ShowBarcodeInPartForm from Condition";
            DataTable dtcondition = Connection.ExecuteMyQuery(Query, null, true);
            if (dtcondition.Rows.Count > 0)
            {
                ShowBarcodeInPartForm = Convert.ToBoolean(dtcondition.Rows[0]["ShowBarcodeInPartForm"]);
                FirstBarcode.Visible = ShowBarcodeInPartForm;
            }


        }
        /// <summary>
        /// Reloads in the current mode when something is selected. The selected value is then
        /// stored as the default even at index -1, where Convert.ToInt32 of a null value gives 0,
        /// the same code as the leading row.
        /// </summary>
        private void CmbAnbar_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbAnbar.SelectedIndex != -1 && _Iskhadamat == false)
            {
                GridDataSource(true);
            }
            else if (cmbAnbar.SelectedIndex != -1 && _Iskhadamat == true)
                GridDataSourceKhadamat(true);
            Properties.Settings.Default.DefaultAnbarCode = Convert.ToInt32(cmbAnbar.SelectedValue);
        }
        /// <summary>
        /// Adds a leading row with code 0, then for users of type User keeps only the row whose
        /// AnbarCode equals the user's anbarcode and locks the combo. With rows 0, 1 and 3 and user
        /// anbarcode 3, only row 3 remains, so the leading row is dropped.
        /// </summary>
        private void BindAnbar()
        {
            DataTable dtanbar = AnbarCls.ShowAnbarInCombo();
            object[] all = new object[] { 0, "همه" };
            DataRow newRow = dtanbar.NewRow();
            newRow.ItemArray = all;
            dtanbar.Rows.InsertAt(newRow, 0);
            cmbAnbar.DisplayMember = "AnbarName";
            cmbAnbar.ValueMember = "AnbarCode";
            Controller.Enums.UserType user = (Controller.Enums.UserType)AutenticationCls.userTypeCode;
            if (user == Controller.Enums.UserType.User)

            {
                DataTable dtanbarCopy = dtanbar.Copy();
                dtanbarCopy = ExtentionFunctions.CheckRows(dtanbar.AsEnumerable()
                          .Where(row => Convert.ToInt32(row["AnbarCode"]) == AutenticationCls.anbarcode));
                dtanbar = dtanbarCopy;
                cmbAnbar.Enabled = false;
            }
            cmbAnbar.DataSource = dtanbar;

            // Preselects the stored default. CmbAnbar_SelectedIndexChanged writes this setting
            // back whenever the selection changes.
            cmbAnbar.SelectedValue = Properties.Settings.Default.DefaultAnbarCode;
        }

        /// <summary>
        /// Typing a whole number selects the subgroup with that value. Empty or non-numeric text
        /// leaves the combo as it is.
        /// </summary>
        private void TxtGSPartCode_TextChanged(object sender, EventArgs e)
        {
            int gsPartCode;
            if (txtGSPartCode.Text != string.Empty && int.TryParse(txtGSPartCode.Text, out gsPartCode))
                cmbGSPart.SelectedValue = gsPartCode;
        }

        private void TxtGPartCode_TextChanged(object sender, EventArgs e)
        {
            int gPartCode;
            if (txtGPartCode.Text != string.Empty && int.TryParse(txtGPartCode.Text, out gPartCode))
                cmbGPart.SelectedValue = gPartCode;
        }

        /// <summary>
        /// Fills the subgroup list once: the handler detaches itself first, so later drop-downs do
        /// not refill. The code box is enabled and wired only here, so typed codes take effect only
        /// after the list exists.
        /// </summary>
        void CmbGSPart_DropDown(object sender, EventArgs e)
        {
            cmbGSPart.DropDown -= CmbGSPart_DropDown;

            FillCmbGSPart();
            txtGSPartCode.Enabled = true;
            txtGSPartCode.TextChanged += TxtGSPartCode_TextChanged;
        }

        /// <summary>
        /// Same one-time fill for the group list and its code box.
        /// </summary>
        void CmbGPart_DropDown(object sender, EventArgs e)
        {
            cmbGPart.DropDown -= CmbGPart_DropDown;
            FillCmbGPart();
            txtGPartCode.Enabled = true;
            txtGPartCode.TextChanged += TxtGPartCode_TextChanged;
        }

        /// <summary>
        /// After every rebind, ticks the Select cell of each remembered code again, so ticks
        /// survive searches and reloads. Remembered codes that are not in the new rows stay in the
        /// list untouched, and any exception during the pass is ignored.
        /// </summary>
        private void DgvPart_DataSourceChanged(object sender, EventArgs e)
        {

            try
            {

                var dataGridViewRows = (from DataGridViewRow s in dgvPart.Rows select s).ToList();
                ListSelectPartBarCodes.ForEach(delegate (SelectPart p)
                {
                    // Codes are compared as Int64. Only the first row with a given code is ticked.
                    var dr = dataGridViewRows.FirstOrDefault(k => Convert.ToInt64(k.Cells["PCode"].Value) == p.Code);
                    if (dr != null) dr.Cells["Select"].Value = "True";
                });

            }
            catch (Exception)
            {

            }

        }

        #endregion

        #region Events

        /// <summary>
        /// Deletes with the method for the current mode. Delete, the grid's Delete column and the
        /// button all come here.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (_Iskhadamat)
            {
                DeleteKhadamat();
                return;
            }
            DeletePart();

           
        }

        /// <summary>
        /// Refills the group list after the dialog closes, so it shows whatever the dialog changed.
        /// </summary>
        private void btnGPart_Click(object sender, EventArgs e)
        {
            FrmGPart frmGPart = new FrmGPart();
            frmGPart.ShowDialog();
            FillCmbGPart();
        }

        private void btnGSPart_Click(object sender, EventArgs e)
        {
            FrmGSPart frmGSPart = new FrmGSPart();
            frmGSPart.ShowDialog();
            FillCmbGSPart();
        }

        /// <summary>
        /// Dispose closes the form and releases its controls.
        /// </summary>
        private void btnReturn_Click(object sender, EventArgs e)
        {
            Dispose();
        }

        /// <summary>
        /// Khadamat mode inserts with InsertNewKhadamat. Part mode opens FrmPart preset to the
        /// current group and subgroup, then reloads, refills both combos and applies the name
        /// search again.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (_Iskhadamat)
            {
                InsertNewKhadamat();
                FillCmbGSPart();
                SearchName();
                return;
            }
            // If a combo was never opened, and so never filled, or has nothing chosen,
            // SelectedValue is null and Convert.ToInt32 gives 0.
            int gpCode = Convert.ToInt32(cmbGPart.SelectedValue);
            int gpsCode = Convert.ToInt32(cmbGSPart.SelectedValue);

            FrmPart frmPart = new FrmPart(gpCode, gpsCode, "", "-1", -1);


            frmPart.ShowDialog();
            GridDataSource(true);
            FillCmbGPart();
            FillCmbGSPart();
            SearchName();
        }

        /// <summary>
        /// Updates with the method for the current mode and reloads. Enter and double-click on the
        /// grid also come here through btnUp.
        /// </summary>
        private void btnUp_Save_Click(object sender, EventArgs e)
        {
            int branchCode = -1;
            // CurrentRow is read before the empty-grid check below; with no current row the
            // index is -1 and the branch lookup is skipped.
            int SelectedIndex = dgvPart.CurrentRow != null ? dgvPart.CurrentRow.Index : -1;
            if (_Iskhadamat)
            {
                UpdateKhadamat();
                GridDataSourceKhadamat(true);
                return;
            }
            if (dgvPart != null && dgvPart.Rows.Count > 0 && SelectedIndex >= 0)
            {
                // A null cell gives 0. Otherwise the trimmed text is parsed, so " 12 " gives 12.
                branchCode = dgvPart.Rows[SelectedIndex].Cells[BranchCode.Index].Value != null ? Convert.ToInt32(dgvPart.Rows[SelectedIndex].Cells[BranchCode.Index].Value.ToString().Trim()) : 0;

            }
            UpdatePart();
            GridDataSource(true);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            StartReportAll();

        }

        private void btnPrintLabel_Click(object sender, EventArgs e)
        {
            ShowReportLable();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            if (PartCls.RefreshExistence() && _Iskhadamat == false)
                GridDataSource(true);
            else if (PartCls.RefreshExistence() && _Iskhadamat == true)
                GridDataSourceKhadamat(true);
            else
                MyMessageBox.Show("بروز رسانی موجودیت ها با خطا مواجه شد!");
        }

        /// <summary>
        /// A double-click on the grid runs the same update as F12 and Enter.
        /// </summary>
        private void dgvPart_DoubleClick(object sender, EventArgs e)
        {
            btnUp.PerformClick();
        }

        /// <summary>
        /// Enter opens the update. Handled marks the key as processed, so the grid does not also
        /// act on it.
        /// </summary>
        private void dgvPart_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                btnUp.PerformClick();

                e.Handled = true;
            }
        }

        private void dgvPart_SelectionChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only data rows are handled, since RowIndex is -1 on the header. The clicked column
        /// decides the action: delete, barcode print for that row, select toggle, active toggle or
        /// stock window.
        /// </summary>
        private void dgvPart_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1)

            {
                if (e.ColumnIndex == dgvPart.Columns["Delete"].Index)
                {
                    btnDel.PerformClick();
                }
                else if (e.ColumnIndex == dgvPart.Columns["BarCodeCol"].Index)
                {
                    StartPrint(e.RowIndex);
                }
                else if (e.ColumnIndex == dgvPart.Columns["Select"].Index)
                {
                    // During CellContentClick the checkbox cell still holds its value from before
                    // the click, so true means it is being unticked and is removed. A null value
                    // converts to false and is added. If no entry matches, Remove does nothing.
                    if (Convert.ToBoolean(dgvPart.Rows[e.RowIndex].Cells["Select"].Value))
                        ListSelectPartBarCodes.Remove(ListSelectPartBarCodes.FirstOrDefault(p => p.Code == Convert.ToInt64(dgvPart.Rows[e.RowIndex].Cells["PCode"].Value)));
                    else
                        ListSelectPartBarCodes.Add(new SelectPart
                        {
                            Code = Convert.ToInt64(dgvPart.Rows[e.RowIndex].Cells["PCode"].Value),
                            Dr = dt.Rows.OfType<DataRow>().FirstOrDefault(p => p["PCode"].ToString() == dgvPart.Rows[e.RowIndex].Cells["PCode"].Value.ToString())
                        });
                }
                else if (e.ColumnIndex == dgvPart.Columns["IsActive"].Index)
                {
                    UpActived();
                }
                else if (e.ColumnIndex == dgvPart.Columns["MojodiAnbar"].Index)
                {
                    // Opens the stock window for the clicked row's PCode, passed as text.
                    FrmMojodiAnbar _frmMojodiAnbar = new FrmMojodiAnbar(dgvPart.Rows[e.RowIndex].Cells["PCode"].Value.ToString());
                    _frmMojodiAnbar.ShowDialog();
                }
            }

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MyButton btnRefresh;
        private System.Windows.Forms.MyButton btnReturn;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton rbtnGName;
        private System.Windows.Forms.RadioButton rbtnAll;
        private System.Windows.Forms.RadioButton rbtnGSName;
        private System.Windows.Forms.RadioButton rbtnPCode;
        private System.Windows.Forms.RadioButton rbtnPart;
        private System.Windows.Forms.MyButton btnPrint;
        private System.Windows.Forms.MyButton btnDel;
        private System.Windows.Forms.MyButton btnAdd;
        private System.Windows.Forms.MyButton btnUp;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.MyButton btnGSPart;
        private System.Windows.Forms.MyButton btnGPart;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.MyButton btnPrintLabel;
        private System.Windows.Forms.TextBox txtSearchPCode;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbSort;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.MyButton btnListPart;
        private System.Windows.Forms.TextBox txtPBarCode;
        private System.Windows.Forms.TextBox txtGSPartCode;
        private System.Windows.Forms.TextBox txtGPartCode;
        private System.Windows.Forms.TextBox txtSearchThird;
        private System.Windows.Forms.TextBox txtSearchSecond;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.MyButton myButton1;
        private System.Windows.Forms.ComboBox cmbAnbar;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.MyButton myButton2;
        private System.Windows.Forms.MyButton myButton3;
        private System.Windows.Forms.CheckBox chSelectAll;
        private System.Windows.Forms.MyButton BtnBranch;
        private System.Windows.Forms.MyButton myButton4;
        private System.Windows.Forms.CheckBox chEnglishSearch;
        private System.Windows.Forms.ComboBox cmbPMaker;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ContextMenuStrip MenuGrid;
        private System.Windows.Forms.ToolStripMenuItem درجکپیToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem کاردکسToolStripMenuItem;
        private System.Windows.Forms.CheckBox chDontShowZero;
        private System.Windows.Forms.PictureBox picPart;
        private System.Windows.Forms.DataGridView dgvPart;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.ComboBox cmbGSPart;
        private System.Windows.Forms.ComboBox cmbGPart;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn PCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn PicAddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn MadeIn;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreationDate;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsActive;
        private System.Windows.Forms.DataGridViewImageColumn MojodiAnbar;
        private System.Windows.Forms.DataGridViewTextBoxColumn PCodeManual;
        private System.Windows.Forms.DataGridViewTextBoxColumn FirstBarcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn PartName;
        private System.Windows.Forms.DataGridViewTextBoxColumn BranchName;
        private System.Windows.Forms.DataGridViewTextBoxColumn PMakerName;
        private System.Windows.Forms.DataGridViewTextBoxColumn AnbarName;
        private System.Windows.Forms.DataGridViewTextBoxColumn PUnitName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Exist;
        private System.Windows.Forms.DataGridViewTextBoxColumn GPartName;
        private System.Windows.Forms.DataGridViewTextBoxColumn GSPartName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Zarib1;
        private System.Windows.Forms.DataGridViewTextBoxColumn AvgBuyPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn LastBuyPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn avgBuyPriceFactor;
        private System.Windows.Forms.DataGridViewTextBoxColumn SellPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn LastSellPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn LastDateForosh_str;
        private System.Windows.Forms.DataGridViewTextBoxColumn LastDateKharid;
        private System.Windows.Forms.DataGridViewTextBoxColumn LastDateForosh;
        private System.Windows.Forms.DataGridViewTextBoxColumn Price1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Price2;
        private System.Windows.Forms.DataGridViewTextBoxColumn UserIns;
        private System.Windows.Forms.DataGridViewTextBoxColumn UserUp;
        private System.Windows.Forms.DataGridViewImageColumn BarCodeCol;
        private System.Windows.Forms.DataGridViewImageColumn Delete;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Select;
        private System.Windows.Forms.DataGridViewTextBoxColumn CustomerPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn BranchCode;
    }
}
