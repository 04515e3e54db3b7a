/*
 * Lets a user build a warehouse voucher, either input or output depending on the ResidAnbar value
 * given to the constructor, as grid rows of part, unit, count, price and comment. It then saves
 * the voucher through AnbarCls or prints it with the embedded Stimulsoft report. On load the form
 * sets its labels and the hidden cmbType value from ResidType, binds the customer and warehouse
 * combos, and then either starts a blank voucher with the next code or loads an existing one by
 * RCode. Grid handlers share SelectedRow as the row being worked on and fill parts either from a
 * picker dialog or by the typed manual code. Every cell change recomputes the total shown in
 * txtPrice.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Controller;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Print;
using jalneTix.App_Data;
using View.Part;
using System.Resources;
using System.Windows.Forms.DataVisualization.Charting;
using System.Management;
using Beldeno.PcPosLibrary;
using static Controller.Enums;
using View.Customer;
using View.PhoneBook;

namespace View.Anbar
{
    public partial class FrmResidAnbar : Form
    {
        /// <summary>
        /// Filled on load with the rows returned by AnbarCls.ShowResidAnbar for an existing
        /// voucher. FillDataTable later clears and refills it as the print data source; CreateDt
        /// builds it only while it is still null.
        /// </summary>
        private DataTable dt;
        /// <summary>
        /// Index of the grid row the handlers act on, or -1 for none. It is set from CurrentRow in
        /// the key and editing handlers and from the clicked row in CellClick, and it is moved
        /// forward by AddNewRowWithCondition and ShowPartWithCode.
        /// </summary>
        int SelectedRow = -1;
        /// <summary>
        /// ReportType chosen on the last part pick: buy for input vouchers, output otherwise.
        /// </summary>
        int Type = 0;
        /// <summary>
        /// -1 marks a new voucher. Any other value is an existing voucher's code: Load reads its
        /// rows, and save updates it instead of inserting.
        /// </summary>
        int RCode = -1;
        /// <summary>
        /// Integer form of the ResidAnbar passed in. Load treats 1 as an output voucher and every
        /// other value, including the default 0, as an input receipt.
        /// </summary>
        int ResidType = 0;


        #region "Initialize Codes"

        /// <summary>
        /// With RCode left at -1 and ResidType at 0, this opens a new input receipt.
        /// </summary>
        public FrmResidAnbar()
        {
            InitializeComponent();
            #region CheckPermission
            // Runs after InitializeComponent because it is handed btnSave and the form, which must
            // already exist.
            Controller.Utility.CheckPermission(PermissionType.ResidAnbar, btnSave, btnSave, null, this);
            #endregion
        }

        /// <summary>
        /// Opens an existing voucher, so Load fills the grid from it and save calls the update
        /// path.
        /// </summary>
        public FrmResidAnbar(int _RCode, ResidAnbar RType)
        {
            InitializeComponent();
            RCode = _RCode;
            #region CheckPermission
            Controller.Utility.CheckPermission(PermissionType.ResidAnbar, btnSave, btnSave, null, this);
            #endregion
            ResidType = (int)RType;
        }

        /// <summary>
        /// Starts a new voucher of the given kind; RCode stays -1, so save inserts.
        /// </summary>
        public FrmResidAnbar(ResidAnbar RType)
        {
            InitializeComponent();
            #region CheckPermission
            Controller.Utility.CheckPermission(PermissionType.ResidAnbar, btnSave, btnSave, null, this);
            #endregion
            ResidType = (int)RType;
        }

        /// <summary>
        /// Form-wide shortcuts, handled before the focused control sees the key: Ctrl+F1 for the
        /// settings dialog, F2 for the calculator, F9 for the phone book, F8 for
        /// FrmGardeshMoeenDialog, F10 for the part picker and F3 for save. Returning true consumes
        /// the key.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            object frm = null;
            if (keyData == (Keys.Control | Keys.F1))
            {
                ShowForms.GlobalFolder.FrmSettingDialog(null);
                return true;
            }
            if (keyData == Keys.F2)
            {
                System.Diagnostics.Process.Start("calc");
                return true;
            }
            if (keyData == Keys.F9)
            {
                frm = new FrmShowPhoneBook();
                ((Form)frm).ShowDialog();
                return true;
            }
            if (keyData == Keys.F8)
            {
                ShowForms.MaliFolder.FrmGardeshMoeenDialog(null);
                return true;
            }

            // Enter works like Tab except in three places: on the save button, so it clicks; on
            // the customer fields while no customer is chosen, so their own KeyDown handlers open
            // the customer picker; and inside the grid, whose KeyDown handles Enter itself.
            if (keyData == Keys.Enter)
            {
                // Compared in lower case, so any control whose name contains "save" lets Enter
                // through.
                if (this.ActiveControl.Name.ToLower().Contains("save"))
                    return base.ProcessCmdKey(ref msg, keyData);

                if ((this.ActiveControl == this.cmbCustomer || this.ActiveControl == this.txtCCode) && this.cmbCustomer.SelectedIndex == -1)
                    return base.ProcessCmdKey(ref msg, keyData);

                if (this.ActiveControl == this.gridAnbar)
                    return base.ProcessCmdKey(ref msg, keyData);

                // Queues a Tab to move focus to the next control in tab order, then swallows the
                // Enter itself.
                SendKeys.Send("{TAB}");
                return true;
            }

            if (keyData == Keys.F10)
            {
                // Opens the part picker for browsing only; nothing is read back from it here.
                frm = new FrmSelectPart(true, -1,false,false,false,false);
                FrmSelectPart.Enter(frm as FrmSelectPart);
                ((Form)frm).ShowDialog();
                return true;
            }
            // Clicks save but does not return, so F3 still goes on to base processing.
            if (keyData == Keys.F3)
            {
                btnSave.PerformClick();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Order matters here: FillCmbType must run before cmbType.SelectedValue is set, and both
        /// combos must be bound before values read from dt can select entries in them.
        /// </summary>
        private void FrmResidAnbar_Load(object sender, EventArgs e)
        {
            UISetting();
            FillCmbType();
            // Output voucher: the labels switch to output wording and cmbType takes ResidOutput.
            // That value later chooses the price column, the printed title and the Type saved on
            // each row.
            if (ResidType == 1)
            {
                lblCode.Text = "کد حواله";
                lblAnbar.Text = "از انبار ";
                lblCustomer.Text = " تحویل گیرنده";
                lblHeader.Text = "حواله خروجی انبار";
                cmbType.SelectedValue = (int)ReceipType.ResidOutput;
            }
            else
            {
                lblCode.Text = "کد رسید";
                lblAnbar.Text = "به انبار ";
                lblCustomer.Text = "تحویل دهنده";
                lblHeader.Text = "رسید انبار";
                cmbType.SelectedValue = (int)ReceipType.ResidInput;
            }
            BindCmbcustomer();
            // Clears the selection that data binding makes by itself, so a new voucher starts with
            // no customer and Enter on the customer fields opens the picker.
            cmbCustomer.SelectedIndex = -1;
            BindcmbAnbar();
            // New voucher: the code comes from AnbarCls.GetMaxCode, shows in the read-only
            // txtRCode and becomes the insert key on save. One empty row is added for input.
            if (RCode == -1)
            {
                txtRCode.Text = AnbarCls.GetMaxCode().ToString();
                AddNewRow();
            }
            else
            {
                #region " تنظیمات تب اول "
                // Warehouse, customer, manual customer code, date and code are read from the first
                // returned row only. The stored date is parsed with the en-US culture before it is
                // converted to Persian text.
                dt = AnbarCls.ShowResidAnbar(RCode);
                DataTable dtPart = new DataTable();
                if (dt.Rows.Count > 0)
                {
                    cmbAnbar.SelectedValue = Convert.ToInt32(dt.Rows[0]["AnbarCode"].ToString());
                    cmbCustomer.SelectedValue = Convert.ToInt32(dt.Rows[0]["CCode"].ToString());
                    // Setting this text raises txtCCode_TextChanged, which looks the customer up
                    // by manual code and selects it in cmbCustomer again.
                    txtCCode.Text = dt.Rows[0]["CCodeManual"].ToString();
                    txtDate.Text = Utility.ConvertToPersianDate(Convert.ToDateTime(dt.Rows[0]["Date"], CultureInfo.GetCultureInfo("en-US")));
                    txtRCode.Text = dt.Rows[0]["RCode"].ToString();
                    txtRCode.Enabled = false;
                    // The grid starts empty here, so the row each pass adds has index i, and the
                    // cells are written through that index.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        AddNewRow();
                        gridAnbar.Rows[i].Cells["PCodeManual"].Value = Convert.ToInt64(dt.Rows[i]["PCodeManual"].ToString());
                        gridAnbar.Rows[i].Cells["PCode"].Value = Convert.ToInt64(dt.Rows[i]["PCode"].ToString());
                        gridAnbar.Rows[i].Cells["PName"].Value = dt.Rows[i]["PName"].ToString();
                        gridAnbar.Rows[i].Cells["Unit"].Value = dt.Rows[i]["Unit"].ToString();
                        gridAnbar.Rows[i].Cells["PUnitCode"].Value = Convert.ToInt32(dt.Rows[i]["PUnitCode"].ToString());
                        gridAnbar.Rows[i].Cells["Count"].Value = Convert.ToDouble(dt.Rows[i]["Count"].ToString());
                        gridAnbar.Rows[i].Cells["Comment"].Value = dt.Rows[i]["Comment"].ToString();

                        // Price comes from the part record and not from dt: sell price for an
                        // output voucher, average buy price for an input one. Any other cmbType
                        // value leaves Price empty.
                        dtPart = PartCls.ShowPartByPCode(dt.Rows[i]["PCode"].ToString());
                        if (Convert.ToInt32(cmbType.SelectedValue) == (int)ReceipType.ResidOutput)
                            gridAnbar.Rows[i].Cells["Price"].Value = dtPart.Rows[0]["SellPrice"].ToString();
                        else if (Convert.ToInt32(cmbType.SelectedValue) == (int)ReceipType.ResidInput)
                            gridAnbar.Rows[i].Cells["Price"].Value = dtPart.Rows[0]["AvgBuyPrice"].ToString();

                    }
                }
                #endregion
                gridAnbar.Focus();
                // Puts the selection on the first code cell so typing starts there.
                if (gridAnbar.Rows.Count != 0) gridAnbar.Rows[0].Cells["PCodeManual"].Selected = true;
            }

        }

        #endregion

        #region "ButtonEvents"

        /// <summary>
        /// btnReturn is also the form's CancelButton, so Escape ends up here as well and disposes
        /// the form.
        /// </summary>
        private void btnReturn_Click(object sender, EventArgs e)
        {
            Dispose();
        }

        /// <summary>
        /// save replaces the table it is given with one built from the grid, so this empty table is
        /// never what gets saved.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            save(dt);

        }
              
        #endregion

        #region Grid Events

        /// <summary>
        /// Marks every key as handled, which stops the grid's own Enter handling such as moving
        /// down a row. Enter on the code or name cell opens the part picker, on Count jumps to
        /// Comment, and on Comment adds a row.
        /// </summary>
        private void gridAnbar_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;

            SelectedRow = gridAnbar.CurrentRow.Index;
            if (e.KeyCode == Keys.Enter && SelectedRow != -1)
            {
                DataGridViewCell cell = gridAnbar.CurrentCell;
                // Cells are compared by reference with the cells of the selected row, so only the
                // column of the current cell matters.
                if (cell == gridAnbar.Rows[SelectedRow].Cells["PCodeManual"] || cell == gridAnbar.Rows[SelectedRow].Cells["PName"])
                {
                    ShowSelectPart(string.Empty);
                }
                else if (cell == gridAnbar.Rows[SelectedRow].Cells["Count"]) gridAnbar.Rows[SelectedRow].Cells["Comment"].Selected = true;
                else if (cell == gridAnbar.Rows[SelectedRow].Cells["Comment"]) AddNewRow();
            }
        }

        /// <summary>
        /// A click in the RemoveRow image column deletes that row after confirmation; clicks on the
        /// header row give -1 and are ignored.
        /// </summary>
        private void gridAnbar_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            SelectedRow = e.RowIndex;
            if (SelectedRow != -1)
                if (e.ColumnIndex == gridAnbar.Rows[SelectedRow].Cells["RemoveRow"].ColumnIndex)
                {
                    RemoveSelectedRow(SelectedRow);
                }
        }

        /// <summary>
        /// The grid can hand back the same editing TextBox for different cells, so every handler
        /// this form attaches is first removed. Then only those for the current column are added:
        /// name gets picker-on-Enter, code gets digits-only plus lookup-on-Enter, Unit gets
        /// Enter-to-Count, and Count gets the decimal filter plus next-row-on-Enter.
        /// </summary>
        private void gridAnbar_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            RemoveEvents(e);
            SelectedRow = gridAnbar.CurrentRow.Index;
            if (gridAnbar.CurrentCell == gridAnbar.Rows[SelectedRow].Cells["PName"])
            {
                e.Control.KeyPress += new KeyPressEventHandler(Control_KeyPress);
            }
            else if (gridAnbar.CurrentCell == gridAnbar.Rows[SelectedRow].Cells["PCodeManual"])
            {
                e.Control.KeyPress += new KeyPressEventHandler(Control_Numeric_KeyPress);
                e.Control.PreviewKeyDown += new PreviewKeyDownEventHandler(Control_PName_PreviewKeyDown);
            }
            else if (gridAnbar.CurrentCell == gridAnbar.Rows[SelectedRow].Cells["Unit"])
            {
                e.Control.PreviewKeyDown += new PreviewKeyDownEventHandler(Control_Count_PreviewKeyDown);
            }
            else if (gridAnbar.CurrentCell == gridAnbar.Rows[SelectedRow].Cells["Count"])
            {
                e.Control.PreviewKeyDown += new PreviewKeyDownEventHandler(Control_UnitPrice_PreviewKeyDown);
                e.Control.KeyPress += new KeyPressEventHandler(Control_NumericFloat_KeyPress);
            }
        }

        /// <summary>
        /// Enter while editing Unit selects the Count cell of the same row.
        /// </summary>
        private void Control_Count_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                gridAnbar.Rows[SelectedRow].Cells["Count"].Selected = true;
            }
        }

        /// <summary>
        /// Enter while editing Count moves to the next row, adding one when this is the last.
        /// </summary>
        private void Control_UnitPrice_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                AddNewRowWithCondition();
            }
        }

        private void Control_NumericFloat_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepts digits, control keys and a single '.'; a '.' is rejected once the text
            // already has one, so "12.5" followed by '.' is blocked.
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && (e.KeyChar != '.' || ((TextBox)sender).Text.Any(p => p == '.'));
        }

        private void Control_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Detaches Control_TextChanged first so that re-adding it below never leaves two
            // copies attached.
            TextBox txtBox = sender as TextBox;
            txtBox.TextChanged -= new EventHandler(Control_TextChanged);
            e.Handled = false;
            // Enter opens the picker filtered by the typed name. Any other key attaches the
            // text-change search for the next change.
            if (e.KeyChar == '\r')
            {
                ShowSelectPart(txtBox.Text);
            }
            else txtBox.TextChanged += new EventHandler(Control_TextChanged);
        }

        /// <summary>
        /// Removing a delegate that is not attached does nothing, so this is safe to run each time
        /// an edit starts, whatever was attached before.
        /// </summary>
        private void RemoveEvents(DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.KeyUp -= new KeyEventHandler(Control_KeyUp);
            e.Control.TextChanged -= new EventHandler(Control_TextChanged);
            e.Control.KeyDown -= new KeyEventHandler(Control_SelectPart_KeyDown);
            e.Control.PreviewKeyDown -= Control_Count_PreviewKeyDown;
            e.Control.PreviewKeyDown -= Control_UnitPrice_PreviewKeyDown;
            e.Control.TextChanged -= Control_Count_TextChanged;
            e.Control.KeyPress -= Control_Numeric_KeyPress;
            e.Control.KeyPress -= Control_NumericFloat_KeyPress;
            e.Control.KeyPress -= Control_KeyPress;

        }

        private void Control_Count_TextChanged(object sender, EventArgs e)
        {
            // Kol becomes Zarib times the typed count, followed by the unit name: Zarib 12, text
            // "3" and Unit "box" give "36 box". This runs only while the current cell is Count and
            // already has a value.
            if (gridAnbar.CurrentCell.ColumnIndex == gridAnbar.Columns["Count"].Index && gridAnbar.CurrentCell.Value != null && (sender as TextBox).Text != string.Empty)
                gridAnbar.Rows[SelectedRow].Cells["Kol"].Value = (Convert.ToDouble(gridAnbar.Rows[SelectedRow].Cells["Zarib"].Value) * Convert.ToDouble((sender as TextBox).Text)).ToString() + " " + gridAnbar.Rows[SelectedRow].Cells["Unit"].Value;
        }

        private void Control_Numeric_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and control keys get through, so the manual code cannot take a sign or a
            // decimal point.
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        private void Control_PName_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the code editor looks the part up by the typed code instead of opening
                // the picker.
                ShowPartWithCode();
            }
        }

        private void Control_SelectPart_KeyDown(object sender, KeyEventArgs e)
        {
            // Swallows every KeyDown on the editing control it is attached to.
            e.Handled = true;
        }

        /// <summary>
        /// Detaches itself while clearing the text on a row that already has a part, so the clear
        /// does not call it again. It then opens the picker with the text captured before the clear
        /// and detaches once more, so the next keystroke must re-attach it through
        /// Control_KeyPress.
        /// </summary>
        private void Control_TextChanged(object sender, EventArgs e)
        {
            TextBox txtBox = sender as TextBox;
            txtBox.TextChanged -= new EventHandler(Control_TextChanged);
            string text = txtBox.Text;
            if (gridAnbar.Rows[SelectedRow].Cells["PCode"].Value != null)
                txtBox.Text = String.Empty;
            txtBox.TextChanged += new EventHandler(Control_TextChanged);

            ShowSelectPart(text);
            txtBox.TextChanged -= new EventHandler(Control_TextChanged);


        }

        private void Control_KeyUp(object sender, KeyEventArgs e)
        {
            TextBox txtBox = sender as TextBox;
            // Backspace empties the editor; any other key opens the picker with no filter.
            if (e.KeyCode == Keys.Back)
            {
                txtBox.Text = String.Empty;
            }
            else ShowSelectPart("");
        }

        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        #endregion


        #region "UI Events"

        /// <summary>
        /// Turning off AutoGenerateColumns keeps the grid to the designer's columns whatever is
        /// bound to it. txtRCode gets the numeric-only filter.
        /// </summary>
        public void UISetting()
        {
            Interfaces.GlobalInterface(this);
            ExtentionFunctions.TxtNumeric(txtRCode);
            gridAnbar.AutoGenerateColumns = false;
        }

        void BindCmbcustomer()
        {
            // DisplayMember and ValueMember are set before DataSource so the binding uses them at
            // once. SelectedValue is the CCode that save writes.
            cmbCustomer.DisplayMember = "LNameFName";
            cmbCustomer.ValueMember = "CCode";
            cmbCustomer.DataSource = CustomerCls.ShowCustomerInCombo();
        }

        void BindcmbAnbar()
        {
            // Same ordering as the customer combo; SelectedValue is the AnbarCode written with
            // each saved row.
            cmbAnbar.DisplayMember = "AnbarName";
            cmbAnbar.ValueMember = "AnbarCode";
            cmbAnbar.DataSource = AnbarCls.ShowAnbarInCombo();
        }

        void AddNewRow()
        {
            // The new last row's code cell becomes current, so the next edit starts there and
            // raises EditingControlShowing.
            gridAnbar.Rows.Add();
            gridAnbar.CurrentCell = gridAnbar.Rows[gridAnbar.Rows.Count - 1].Cells["PCodeManual"];
        }

        void ShowSelectPart(string value)
        {
            // Does nothing while a FrmSelectPartVeryFast window is open, which avoids stacking a
            // second picker.
            if (Application.OpenForms.OfType<FrmSelectPartVeryFast>().Any())
                return;
            // Only a row with an empty code is filled, so a row that already holds a part is never
            // overwritten here. The report type passed to the picker follows cmbType.
            if (gridAnbar.Rows[SelectedRow].Cells["PCodeManual"].Value == null || gridAnbar.Rows[SelectedRow].Cells["PCodeManual"].Value.ToString() == String.Empty)
            {
                if (Convert.ToInt32(cmbType.SelectedValue) == (int)ReceipType.ResidInput)
                    Type = (int)ReportType.ResidAnbarBuy;
                else Type = (int)ReportType.ResidAnbarOutput;
                FrmSelectPart frm = new FrmSelectPart(value, Type, -1,-1, false, false, null);
                View.Part.FrmSelectPart.Enter(frm);
                frm.ShowDialog(this);
                // A cancelled picker leaves dtSelectedPart null and the row unchanged. A pick
                // copies identity, unit and price, using sell price for output and average buy
                // price otherwise, and moves on to Count.
                if (frm.dtSelectedPart != null)
                {
                    gridAnbar.Rows[SelectedRow].Cells["PCode"].Value = frm.dtSelectedPart["PCode"].ToString();
                    gridAnbar.Rows[SelectedRow].Cells["PCodeManual"].Value = frm.dtSelectedPart["PCodeManual"].ToString();
                    gridAnbar.Rows[SelectedRow].Cells["PName"].Value = frm.dtSelectedPart["PartName"].ToString();
                    gridAnbar.Rows[SelectedRow].Cells["Unit"].Value = frm.dtSelectedPart["PUnitName"].ToString();
                    gridAnbar.Rows[SelectedRow].Cells["PUnitCode"].Value = frm.dtSelectedPart["PUnitCode"].ToString();
                    if (Type == (int)ReportType.ResidAnbarOutput)
                        gridAnbar.Rows[SelectedRow].Cells["Price"].Value = Utility.ConvertToPrice(frm.dtSelectedPart["SellPrice"].ToString());
                    else gridAnbar.Rows[SelectedRow].Cells["Price"].Value = Utility.ConvertToPrice(frm.dtSelectedPart["AvgBuyPrice"].ToString());
                    gridAnbar.Rows[SelectedRow].Cells["Count"].Selected = true;
                }

            }
        }

        /// <summary>
        /// Moves the selection to the name cell and returns the code cell's value as text for the
        /// lookup.
        /// </summary>
        string GetEnterdCode()
        {
            gridAnbar.Rows[SelectedRow].Cells["PName"].Selected = true;
            string EnterdCode = gridAnbar.Rows[SelectedRow].Cells["PCodeManual"].Value.ToString();
            return EnterdCode;
        }

        void ShowPartWithCode()
        {
            string EnterdCode;
            if (gridAnbar.Rows[SelectedRow].Cells["PCodeManual"].Value == null || gridAnbar.Rows[SelectedRow].Cells["PCodeManual"].Value.ToString() == String.Empty)
            {
                EnterdCode = GetEnterdCode();
            }
            else
            {
                // The typed code is read as an int and written back after GetEnterdCode, so the
                // cell holds a number afterwards.
                var newPCodeManual = Convert.ToInt32(gridAnbar.Rows[SelectedRow].Cells["PCodeManual"].Value);
                EnterdCode = GetEnterdCode();
                gridAnbar.Rows[SelectedRow].Cells["PCodeManual"].Value = newPCodeManual;
            }
            // A match is any row with the same code that is either another row or this row already
            // carrying a name. For example, code 15 loaded in row 0 and typed again in row 3
            // matches row 0.
            var partInGridExisted =
                gridAnbar.Rows.OfType<DataGridViewRow>().Any(p => p.Cells["PCodeManual"].Value != null
                                                              &&
                                                              p.Cells["PCodeManual"].Value.ToString() ==
                                                              EnterdCode.ToString()
                                                              && (p.Cells["PName"].Value != null ||
                                                                  p.Index != SelectedRow));
            if (partInGridExisted)
            {
                var cell =
                    gridAnbar.Rows.OfType<DataGridViewRow>()
                             .FirstOrDefault(
                                 p => p.Cells["PCodeManual"].Value != null
                                      && p.Cells["PCodeManual"].Value.ToString() == EnterdCode.ToString()
                                      && (p.Cells["PName"].Value != null || p.Index != SelectedRow))
                             .Cells["Count"];
                // Adds one to the matching row's count; an empty count converts to 0 and so
                // becomes 1.
                cell.Value = Convert.ToDouble(cell.Value) + 1;
                // When the match is another row and this row has no part yet, the typed code is
                // cleared so the same part is not added twice.
                if (cell.RowIndex != SelectedRow && gridAnbar.Rows[SelectedRow].Cells["PName"].Value == null)
                    gridAnbar.Rows[SelectedRow].Cells["PCodeManual"].Value = string.Empty;
                gridAnbar.Rows[SelectedRow].Cells["PCodeManual"].Selected = true;
            }
            else
            {
                // Not in the grid yet: load it. A hit fills the row with count 1, or the count
                // chosen in the unit picker, and moves on to the next row.
                DataTable dt = PartCls.ShowPartWithPManual(EnterdCode, 1);
                if (dt.Rows.Count != 0)
                {
                    ShowPartInGrid(dt.Rows[0]);
                    if (gridAnbar.Rows[SelectedRow].Cells["Count"].Value == null)
                        gridAnbar.Rows[SelectedRow].Cells["Count"].Value = 1;
                    // The next index is taken before AddNewRowWithCondition, which may itself
                    // increment SelectedRow; it is then assigned outright.
                    int nextRow = SelectedRow + 1;
                    AddNewRowWithCondition();
                    SelectedRow = nextRow;
                    gridAnbar.Rows[SelectedRow].Cells["PCodeManual"].Selected = true;
                }
                else
                {
                    // No part has this code, so a message is shown and the row keeps the typed
                    // code.
                    MyMessageBox.Show("کالای مورد نظر یافت نشد", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
                }

            }
        }

        void AddNewRowWithCondition()
        {
            // On the last row a new row is added and becomes current. Otherwise the selection goes
            // to the next row's name cell and SelectedRow moves with it.
            if (gridAnbar.Rows.Count == gridAnbar.CurrentRow.Index + 1) AddNewRow();
            else if (gridAnbar.Rows.Count > gridAnbar.CurrentRow.Index + 1) gridAnbar.Rows[++this.SelectedRow].Cells["PName"].Selected = true;
        }

        /// <summary>
        /// Copies code, internal code and name first. If the part has a unit name, the unit picker
        /// fills unit, factor, count and Kol; otherwise the unit fields are copied as they are,
        /// count is set to 1 and Kol to "1 " plus the unit name.
        /// </summary>
        void ShowPartInGrid(DataRow dtSelectedPart)
        {
            gridAnbar.Rows[SelectedRow].Cells["PCodeManual"].Value = dtSelectedPart["PCodeManual"];
            gridAnbar.Rows[SelectedRow].Cells["PCode"].Value = dtSelectedPart["PCode"];
            gridAnbar.Rows[SelectedRow].Cells["PName"].Value = dtSelectedPart["PartName"];
            gridAnbar.Rows[SelectedRow].Cells["Count"].Selected = true;
            if (dtSelectedPart["PUnitName"] != DBNull.Value)
            {
                ShowSelectUnit();
            }
            else
            {
                gridAnbar.Rows[SelectedRow].Cells["Unit"].Value = dtSelectedPart["PUnitName"];
                gridAnbar.Rows[SelectedRow].Cells["PUnitCode"].Value = dtSelectedPart["PUnitCode"];
                gridAnbar.Rows[SelectedRow].Cells["Zarib"].Value = dtSelectedPart["Zarib"];
                gridAnbar.Rows[SelectedRow].Cells["Count"].Value = 1;
                gridAnbar.Rows[SelectedRow].Cells["Kol"].Value = (int)1 + " " + dtSelectedPart["PUnitName"];
            }
        }

        /// <summary>
        /// Needs a filled code. It opens FrmSelectPUnit for the row's PCode with FacType.Forosh and
        /// returns true only when a unit was picked. A cancel or an empty code returns false and
        /// leaves the row as it was.
        /// </summary>
        bool ShowSelectUnit()
        {

            if (gridAnbar.Rows[SelectedRow].Cells["PCodeManual"].Value != null)
            {
                FrmSelectPUnit Frm = new FrmSelectPUnit(Convert.ToInt32(gridAnbar.Rows[SelectedRow].Cells["PCode"].Value), FacType.Forosh);
                Frm.ShowDialog();
                if (Frm.dtSelectedPart != null)
                {
                    gridAnbar.Rows[SelectedRow].Cells["Unit"].Value = Frm.dtSelectedPart["PUnitName"];
                    gridAnbar.Rows[SelectedRow].Cells["PUnitCode"].Value = Frm.dtSelectedPart["PUnitCode"];
                    gridAnbar.Rows[SelectedRow].Cells["Zarib"].Value = Frm.dtSelectedPart["Zarib"];
                    gridAnbar.Rows[SelectedRow].Cells["Count"].Value = Frm.dtSelectedPart["KolCount"];
                    gridAnbar.Rows[SelectedRow].Cells["Kol"].Value = Frm.dtSelectedPart["KolName"];
                    gridAnbar.CurrentCell = gridAnbar.Rows[SelectedRow].Cells["UnitPrice"];
                    // Brings this form forward again after the modal unit picker closes.
                    BringToFront();
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// An in-memory list of the three voucher kinds valued 1 to 3. The columns are created
        /// without a type, so they hold strings, and readers go through Convert.ToInt32 before
        /// comparing.
        /// </summary>
        void FillCmbType()
        {
            cmbType.DisplayMember = "TypeName";
            cmbType.ValueMember = "Type";
            DataTable dtType = new DataTable();
            dtType.Columns.Add("TypeName");
            dtType.Columns.Add("Type");
            dtType.Rows.Add("حواله خروجی انبار", 1);
            dtType.Rows.Add("رسید ورودی انبار", 2);
            dtType.Rows.Add("مرجوعی به انبار", 3);
            cmbType.DataSource = dtType;
        }

        /// <summary>
        /// Columns for the print data source. Row values are added by position in FillDataTable, so
        /// their order must match it.
        /// </summary>
        void CreateDt()
        {
            dt = new DataTable();
            dt.Columns.Add("Row");
            dt.Columns.Add("PCodeManual");
            dt.Columns.Add("PName");
            dt.Columns.Add("Count");
            dt.Columns.Add("Unit");
            dt.Columns.Add("Comment");
        }

        DataTable CreatedtResid()
        {
            // One row per grid line with a non-empty code, so a trailing blank row is never saved.
            // Customer, date, warehouse and type are repeated on every row, and the Persian date
            // text is converted to DateTime.
            DataTable dtResid = new DataTable();
            dtResid.Columns.Add("PCode");
            dtResid.Columns.Add("CCode");
            dtResid.Columns.Add("Count");
            dtResid.Columns.Add("Date", typeof(DateTime));
            dtResid.Columns.Add("AnbarCode");
            dtResid.Columns.Add("Type");
            dtResid.Columns.Add("PUnitCode");
            dtResid.Columns.Add("Comment");

            for (int i = 0; i < gridAnbar.Rows.Count; i++)
            {
                if (gridAnbar.Rows[i].Cells["PCodeManual"].Value != null && gridAnbar.Rows[i].Cells["PCodeManual"].Value.ToString() != String.Empty)
                {
                    dtResid.Rows.Add(gridAnbar.Rows[i].Cells["PCode"].Value, cmbCustomer.SelectedValue, gridAnbar.Rows[i].Cells["Count"].Value,
                               Utility.ConvertPersianToDateTime(txtDate.Text), cmbAnbar.SelectedValue, Convert.ToInt32(cmbType.SelectedValue), gridAnbar.Rows[i].Cells["PUnitCode"].Value, gridAnbar.Rows[i].Cells["Comment"].Value);
                }
            }
            return dtResid;
        }

        void FillDataTable()
        {
            // The table is created only once; later calls clear its rows and keep its columns.
            if (dt == null) CreateDt();
            else dt.Clear();
            for (int i = 0; i < gridAnbar.Rows.Count; i++)
            {
                if (gridAnbar.Rows[i].Cells["PCodeManual"].Value != null && gridAnbar.Rows[i].Cells["PCodeManual"].Value.ToString() != String.Empty)
                {
                    dt.Rows.Add(gridAnbar.Rows[i].Cells["Row"].Value, gridAnbar.Rows[i].Cells["PCodeManual"].Value, gridAnbar.Rows[i].Cells["PName"].Value,
                                gridAnbar.Rows[i].Cells["Count"].Value, gridAnbar.Rows[i].Cells["Unit"].Value, gridAnbar.Rows[i].Cells["Comment"].Value);
                }

            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // The report is reset before anything else so variables and business objects from
                // an earlier print do not carry over.
                ResetReportAnbar();
                FillDataTable();
                List<DataRow> list = dt.AsEnumerable().ToList();
                StiDictionary Dic = ReportAnbar.Dictionary;

                Dic.Variables["LNameFName"].Value = cmbCustomer.Text;
                Dic.Variables["Anbar"].Value = cmbAnbar.Text;
                Dic.Variables["Date"].Value = txtDate.Text;
                Dic.Variables["FacNum"].Value = txtRCode.Text;

                // Picks the printed title from the voucher type.
                int voucherType = Convert.ToInt32(cmbType.SelectedValue);
                if ((int)ReceipType.ResidOutput == voucherType)
                    Dic.Variables["Type"].Value = "حواله خروج کالا از انبار";
                else if (3 == voucherType)
                    Dic.Variables["Type"].Value = "مرجوعی کالا به انبار";
                else Dic.Variables["Type"].Value = "رسید انبار";

                Interfaces.GlobalReport(ReportAnbar);
                // The filled dt is registered under the name FacList, and the report is set to the
                // default printer with one copy before it is shown.
                ReportAnbar.RegBusinessObject("FacList", dt);
                StiPrinterSettings PrinterSettings = new StiPrinterSettings();
                PrinterSettings.PrinterName = Controller.Utility.GetDefaultPrinter();
                PrinterSettings.Copies = 1;
                ReportAnbar.PrinterSettings = PrinterSettings;
                ReportAnbar.Show();
            }
            catch (Exception ex)
            {
                // Any failure while filling or showing the report ends here, and the exception
                // text is shown as the caption.
                MessageBox.Show("چاپ امکانپذیر نیست", ex.ToString());
            }
        }

        void ResetReportAnbar()
        {
            // Clears data sources, variables and business objects, resets the report, then reloads
            // the template from the form's resources under the same key the designer uses.
            ReportAnbar.Dictionary.DataSources.Clear();
            ReportAnbar.Dictionary.Variables.Clear();
            ReportAnbar.BusinessObjectsStore.Clear();
            ReportAnbar.Reset();
            ReportAnbar.Dictionary.Synchronize();
            ResourceManager ReportResource = new ResourceManager(typeof(FrmResidAnbar));
            ReportAnbar.ReportSource = ReportResource.GetString("ReportAnbar.ReportSource");
        }

        void save(DataTable dt)
        {
            // Builds the rows to store from the grid, replacing the table passed in.
            dt = CreatedtResid();


            // Writes only when txtRCode has text: a new voucher is inserted with its code and the
            // total parsed from txtPrice, and an existing one is updated with its code, type and
            // rows. The form closes in every case, even when nothing was written.
            if (txtRCode.Text != String.Empty)
            {
                if (RCode == -1)
                {
                    AnbarCls.InsertResidAnbar(dt, Convert.ToInt32(txtRCode.Text), Utility.ConvertCommaToPrice(txtPrice.Text));
                }
                else
                {
                    AnbarCls.UpresidAnbar(Convert.ToInt32(txtRCode.Text), Convert.ToInt32(cmbType.SelectedValue), dt);
                }
            }
            Close();
        }

        private void RemoveSelectedRow(int SelectedRow)
        {
            // Removes the row only after the Yes answer.
            if (SelectedRow != -1 && gridAnbar.Rows.Count > 0 && MyMessageBox.Show("آیا سطر انتخابی حذف شود ؟", "", MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo) == MyMessageBox.Result.Yes)
            {
                int index = SelectedRow;
                gridAnbar.Rows.RemoveAt(index);
            }
            // If the grid ends up empty, one blank row is added so there is always a row to type
            // into, and row 0 is selected.
            if (gridAnbar.Rows.Count < 1) AddNewRow();
            gridAnbar.Rows[0].Selected = true;
        }

        private void gridAnbar_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {

        }

        private void gridAnbar_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Recomputes the total from every row that has both Price and Count. The price text
            // goes through ConvertCommaToPrice and each row's product is rounded to a whole number
            // before it is added: price 1250 and count 2.5 add 3125. Changes in the header row
            // (-1) are skipped.
            long TotalPrice = 0;
            if (e.RowIndex != -1)
            {
                gridAnbar.Rows.OfType<DataGridViewRow>().ToList().ForEach(x =>
                {
                    if (x.Cells["Price"].Value != null && x.Cells["Price"].Value.ToString() != string.Empty && x.Cells["Count"].Value != null && x.Cells["Count"].Value.ToString() != string.Empty)
                    {
                        TotalPrice += (long)Math.Round(Utility.ConvertCommaToPrice(x.Cells["Price"].Value.ToString()) * Convert.ToDouble(x.Cells["Count"].Value));
                    }
                });
                txtPrice.Text = Utility.ConvertToPrice(TotalPrice);
            }

        }

        private void txtCCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                if (cmbCustomer.SelectedIndex == -1)
                {
                    ShowSelectCustomer();
                }
            }
        }

        void ShowSelectCustomer()
        {
            // The picker is filtered by the text currently in the customer combo.
            FrmSelectCustomer frm = new FrmSelectCustomer(cmbCustomer.Text);
            frm.ShowDialog(this);
            if (frm.dtSelectedCustomer != null)
            {
                // Writing "0" first guarantees a real text change, so the lookup in
                // txtCCode_TextChanged runs even when the picked code equals the text already
                // shown.
                txtCCode.Text = "0";
                txtCCode.Text = frm.dtSelectedCustomer["CCodeManual"].ToString();
            }
        }

        private void cmbCustomer_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter with no customer selected opens the picker, and the key is marked handled so
            // the combo does not process it.
            if (e.KeyCode == Keys.Enter && (cmbCustomer.Text == string.Empty || cmbCustomer.SelectedIndex == -1))
            {
                e.Handled = true;
                ShowSelectCustomer();
            }
        }

        private void txtCCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Same as the combo: Enter opens the customer picker only while no customer is
            // selected.
            if (e.KeyData == Keys.Enter)
            {
                if (cmbCustomer.SelectedIndex == -1)
                {
                    ShowSelectCustomer();
                }
            }
        }

        private void txtCCode_TextChanged(object sender, EventArgs e)
        {
            int CCode;
            // Text that is not a number is ignored. Otherwise the manual code is looked up and the
            // combo selects the matching internal CCode; when nothing matches, the current
            // selection stays.
            if (!int.TryParse(txtCCode.Text, out CCode))
                return;
            var dt = CustomerCls.ShowInfoByCCodeManual(CCode);
            if (dt.Rows.Count > 0)
            {
                CCode = Convert.ToInt32(dt.Rows[0]["CCode"]);
                cmbCustomer.SelectedValue = CCode;
            }
        }
        #endregion




    }
}
