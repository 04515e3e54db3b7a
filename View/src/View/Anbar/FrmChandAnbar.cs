/*
 * Lets the user enter opening stock per warehouse for one item in a grid, then hands the result
 * back to the caller through the public dtAnbar, Sum and Save fields once the form closes. On load
 * the grid is bound to a filtered copy of the rows passed in, with warehouse code 2 left out; new
 * warehouses are picked through a FrmSelectAnbar dialog and written into the last grid row.
 * CalculateSum renumbers the rows and totals the ExistFirst column into txtSum whenever cells
 * change. FormClosing builds dtAnbar from the grid only when Save is set; otherwise it returns the
 * input table unchanged.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Security.AccessControl;
using System.Windows.Forms;
using System.Data;
using Controller;
using jalneTix.App_Data;
using jalneTix.Properties;

namespace View.Anbar
{
    public partial class FrmChandAnbar : Form
    {
        #region Variable

        /// <summary>
        /// Rows passed in by the caller; a non-empty table makes FormClosing treat the save as an
        /// update and serves as the old values for the stock shift.
        /// </summary>
        private DataTable _dt;
        private DataTable __dt;
        private bool _Up;
        private bool select;
        private bool IsFillingFromRecent;
        private int _AnbarCode;
        /// <summary>
        /// Output table read by the caller after closing; if it already holds rows when saving, new
        /// rows are appended to it rather than replacing it.
        /// </summary>
        public DataTable dtAnbar = new DataTable();
        private string _PCode = "-1";
        public double Sum = 0;
        /// <summary>
        /// Set only by btnSave_Click (also reached with F3); FormClosing checks it to choose
        /// between building dtAnbar from the grid and returning _dt.
        /// </summary>
        public bool Save = false;
        private bool _isFirst = true;
        bool Check = true;
        /// <summary>
        /// Index of the row last selected by keyboard or right click; DeleteRow and
        /// EditingControlShowing read it instead of CurrentRow.
        /// </summary>
        int SelectedRow;

        #endregion

        Dictionary<int, long> AnbarSelectedList = new Dictionary<int, long>();

        /// <summary>
        /// PCode is used only when dt has no rows, to ask AnbarCls for the warehouses holding that
        /// item.
        /// </summary>
        public FrmChandAnbar(DataTable dt, bool Update, string PCode)
        {
            InitializeComponent();
            _dt = dt;
            _Up = Update;
            _PCode = PCode;

            Controller.Utility.CheckPermission(Controller.Enums.PermissionType.Part,
                                                          btnSave,
                                                          btnSave, null, this);
        }

        private void FrmChandAnbar_Load(object sender, EventArgs e)
        {
            // Detached while the grid is filled and renumbered so binding and CalculateSum do not
            // raise the sum handler before loading finishes; it is attached again at the end.
            gridAnbar.CellValueChanged -= gridAnbar_CellValueChanged;
            AddNewRow();
            // Must run before the DataSource is set, because it turns off AutoGenerateColumns so
            // binding fills only the designer columns matched by DataPropertyName.
            UISetting();

            DataTable dtRes = null;
            if (_dt.Rows.Count > 0)
            {
                var keptRows = _dt.Rows.OfType<DataRow>()
                    .Where(p => !(Convert.ToUInt32(p[AnbarCode.Name]) == Convert.ToUInt32(2))).ToList();
                // CopyToDataTable throws on an empty sequence, so when every row has code 2 an
                // empty clone with the same columns is used instead.
                dtRes = keptRows.Any() ? keptRows.CopyToDataTable() : _dt.Clone();
                dtRes = dtRes.Copy();
                gridAnbar.DataSource = dtRes;
            }
            else
            {
                DataTable dtSource = AnbarCls.ShowAnbarsWithPart(_PCode);
                // DistinctBy keeps the first row for each AnbarCode, so a warehouse listed twice
                // by the query appears once.
                var sourceRows = dtSource.Rows.OfType<DataRow>().DistinctBy(p => p["AnbarCode"])
                    .Where(p => !(Convert.ToUInt32(p["AnbarCode"]) == Convert.ToUInt32(2))).ToList();
                dtRes = sourceRows.Any() ? sourceRows.CopyToDataTable() : dtSource.Clone();
            }

            CalculateSum();
            gridAnbar.Focus();
            gridAnbar.CellValueChanged += gridAnbar_CellValueChanged;
        }

        #region KeyDown Event

        void DeleteRow()
        {
            bool noMatch = true;
            if (gridAnbar.Rows.Count > 0 && SelectedRow != -1)
            {
                // The code read from the selected row is passed to ChequeCls; more than one
                // returned row blocks the delete with a message, otherwise the user is asked to
                // confirm.
                int Code =Convert.ToInt32(gridAnbar.Rows[SelectedRow].Cells["AnbarCode"].Value);
                DataTable dt = ChequeCls.ShowChByChequeCode(Code);
                if (dt.Rows.Count > 1)
                    MyMessageBox.Show("برای این انبار کالا ثبت شده اجازه حذف ندارد", "", MyMessageBox.Icon.Info,
                        MyMessageBox.MessageType.OK, false);
                else
                    if (MyMessageBox.Show("آیا این مورد حذف شود ؟", "هشدار", MyMessageBox.Icon.Warning,
                        MyMessageBox.MessageType.YesNo, false) == MyMessageBox.Result.Yes)
                    {

                    }
            }
        }

        /// <summary>
        /// F3 and Ctrl+N are consumed here; Delete and Escape run their action and then still pass
        /// to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F3)
            {
                btnSave.PerformClick();
                return true;
            }
            switch (keyData)
            {
                case Keys.Delete:
                    // Outside edit mode only, so Delete inside a cell still erases text rather
                    // than acting on the row.
                    if (!gridAnbar.IsCurrentCellInEditMode)
                        DeleteRow();
                    break;
                case Keys.Control | Keys.N:
                    if (gridAnbar.CurrentRow != null)
                        AddNewRow();
                    return true;
                case Keys.Escape:
                    Close();
                    break;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        #region ButtonClick
        private void btnSave_Click(object sender, EventArgs e)
        {
            Save = true;
            Close();
        }
        #endregion

        #region gridAnbar Event

        /// <summary>
        /// The editing control is reused between cells, so each handler is removed before being
        /// added to keep it from firing more than once per key.
        /// </summary>
        private void gridAnbar_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (gridAnbar.CurrentRow != null)
            {
                int index = gridAnbar.CurrentRow.Index;
                if (gridAnbar.CurrentCell ==
                    gridAnbar.Rows[SelectedRow].Cells[AnbarName.Name])
                {
                    e.Control.Name = AnbarName.Name;
                    e.Control.KeyPress -= gridAnbar_KeyPress;
                    e.Control.KeyPress += new KeyPressEventHandler(gridAnbar_KeyPress);
                }
                else if (gridAnbar.CurrentCell.ColumnIndex == gridAnbar.Rows[index].Cells["ExistFirst"].ColumnIndex)
                {
                    // ExistFirst editing gets T_KeyPress, which filters input to digits, control
                    // keys and the decimal point.
                    TextBox T = e.Control as TextBox;
                    T.KeyPress -= T_KeyPress;
                    T.KeyPress += T_KeyPress;
                }
                CalculateSum();
            }
        }

        private void gridAnbar_KeyPress(object sender, KeyPressEventArgs e)
        {
            #region Enter
            if (gridAnbar.CurrentRow != null)
            {
                //Enter
                if (e.KeyChar == 13)
                {
                    //Select Anbar
                    if (gridAnbar.Rows[gridAnbar.CurrentRow.Index].Cells[AnbarName.Name].Value == null)
                        ShowSelectAnbar("");

                        //Next row
                    else if (gridAnbar.CurrentCell.ColumnIndex ==
                             ExistFirst.Index || gridAnbar.CurrentCell.ColumnIndex == ExistFirstPrice.Index)
                    {
                        AddNewRow();
                    }
                    int i = gridAnbar.CurrentRow.Index;
                    if ((gridAnbar.Rows.Count - 1) > i)
                        gridAnbar.Rows[(i + 1)].Cells["ExistFirst"].Selected = true;
                }
                // These characters are left unhandled so they still reach the cell.
                if (e.KeyChar == '&' || e.KeyChar == '(' || e.KeyChar == '\'' || e.KeyChar == '%')
                {
                    e.Handled = false;
                }
            }
            #endregion
        }

        private void AddNewRowWithCondition()
        {
            // Adds a row only from the last row once it has a value; from any earlier row it calls
            // SelectNextRow instead.
            if (gridAnbar.Rows.Count == gridAnbar.CurrentRow.Index + 1 && gridAnbar.CurrentRow.Cells["PCode"].Value != null)
                AddNewRow();
            else
                if (gridAnbar.Rows.Count > gridAnbar.CurrentRow.Index + 1)
                    SelectNextRow();
        }

        private void AddNewRow()
        {
            try
            {
                // At most one blank row is allowed: if any row still lacks an AnbarCode, nothing
                // is added.
                if (gridAnbar.Rows.OfType<DataGridViewRow>()
                    .Any(p => p.Cells[AnbarCode.Name].Value == null)) return;

                // When the grid is bound to a DataTable, Rows.Add throws; the empty catch swallows
                // that and every other failure, so the call simply stops where it failed.
                gridAnbar.Rows.Add();
                gridAnbar.Rows[gridAnbar.RowCount - 1].Cells[AnbarName.Index].Selected = true;
                gridAnbar.CurrentCell = gridAnbar.Rows[gridAnbar.RowCount - 1].Cells[AnbarCode.Name];
            }
            catch (Exception)
            {
            }
        }

        private void SelectNextRow()
        {
            // Next index clamped to the last row; with 3 rows and the current index 2, 2 + 1 < 3
            // is false, so it gives 2.
            int index = gridAnbar.CurrentRow == null ||
                gridAnbar.CurrentRow.Index + 1 < gridAnbar.Rows.Count ? gridAnbar.CurrentRow.Index + 1 :
                gridAnbar.Rows.Count - 1;
        }
      
        private void FrmChandAnbar_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Save)
            {
                gridAnbar.Rows[0].Cells["Row"].Selected = true;
                // Update means the caller passed existing rows, which switches Exist from 0 to the
                // shifted value below.
                bool Update = _dt.Rows.Count > 0;
                if (dtAnbar.Rows.Count <= 0)
                {
                    dtAnbar = new DataTable();
                    dtAnbar.Columns.Add("AnbarCode");
                    dtAnbar.Columns.Add("AnbarName");
                    dtAnbar.Columns.Add("Exist", typeof(Double));
                    dtAnbar.Columns.Add("ExistFirst", typeof(Double));
                    dtAnbar.Columns.Add("ExistFirstPrice", typeof(long));
                    dtAnbar.Columns.Add("CreationDate", typeof(DateTime));
                    dtAnbar.Columns.Add("FMTypeCode", typeof(int));
                }
                for (int row = 0; row < gridAnbar.Rows.Count; row++)
                {
                    // Rows with no quantity or no warehouse code are skipped, so the trailing
                    // blank row is never saved.
                    if (gridAnbar.Rows[row].Cells["ExistFirst"].Value != null &&
                        gridAnbar.Rows[row].Cells["ExistFirst"].Value.ToString() != String.Empty && 
                        gridAnbar.Rows[row].Cells["AnbarCode"].Value!=null)
                    {
                        double ExistFirst = Convert.ToDouble(gridAnbar.Rows[row].Cells["ExistFirst"].Value);
                        // A null price converts to 0 here.
                        long existFirstPrice = Convert.ToInt64(gridAnbar.Rows[row].Cells[ExistFirstPrice.Index].Value);
                        DateTime dateTime = DateCls.GetDateNow();
                        // Fixed type code written on every saved row.
                        int FMType = 32;
                        double exist = 0;
                        if (Update)
                        {
                            // On update, the new stock is the old stock shifted by the change in
                            // opening quantity. For example, old ExistFirst 10 and Exist 7 with a
                            // new ExistFirst of 15 gives 15 - 10 + 7 = 12. The row of _dt with the
                            // same AnbarCode is used; a warehouse not in _dt counts its old values
                            // as 0.
                            DataRow oldRow = _dt.Rows.OfType<DataRow>().FirstOrDefault(p =>
                                Convert.ToString(p[AnbarCode.Name]) == Convert.ToString(gridAnbar.Rows[row].Cells[AnbarCode.Name].Value));
                            exist = oldRow == null ? ExistFirst : ExistFirst - Convert.ToDouble(oldRow["ExistFirst"]) + Convert.ToDouble(oldRow["Exist"]);
                        }
                        dtAnbar.Rows.Add(gridAnbar.Rows[row].Cells[AnbarCode.Name].Value, 
                        gridAnbar.Rows[row].Cells[AnbarName.Name].Value, exist,ExistFirst,existFirstPrice,dateTime,FMType);
                    }
                }
            }
            else dtAnbar = _dt;
            // Runs whether or not Save is set; txtSum holds sum.ToString() from CalculateSum, so
            // it parses back in the same culture.
            Sum = Convert.ToDouble(txtSum.Text);
        }

        private void T_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Blocks everything but digits and control keys; the '.' check below lets the decimal
            // point through afterwards.
            e.Handled = !(Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar));
            if (e.KeyChar == 13)
            {
                int i = gridAnbar.CurrentCell.RowIndex;
                if ((gridAnbar.Rows.Count - 1) > i)
                    gridAnbar.Rows[(i + 1)].Cells["ExistFirst"].Selected = true;
                else Close();
            }
            if (e.KeyChar == '.')
                e.Handled = false;
        }

        #endregion

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void UISetting()
        {
            Interfaces.GlobalInterface(this);
            gridAnbar.AutoGenerateColumns = false;
        }

        #region Add New Part

        /// <summary>
        /// Quantities only, not prices. For example, ExistFirst values 5, empty and 3 on rows with
        /// warehouse codes give 8; a row with code 2 or no code adds nothing.
        /// </summary>
        private void CalculateSum()
        {
            double sum = 0;
            if (gridAnbar.Rows.Count > 0)
            {
                for (int i = 0; i < gridAnbar.Rows.Count; i++)
                {
                    // Row numbers are rewritten from 1 on every call, so they stay in order after
                    // rows are added.
                    gridAnbar.Rows[i].Cells["Row"].Value = i + 1;
                    if (gridAnbar.Rows[i].Cells["AnbarCode"].Value != null && gridAnbar.Rows[i].Cells["AnbarCode"].Value.ToString() != "2"
                    && gridAnbar.Rows[i].Cells["ExistFirst"].Value != null && gridAnbar.Rows[i].Cells["ExistFirst"].Value.ToString() !=String.Empty)
                        sum += Convert.ToDouble(gridAnbar.Rows[i].Cells["ExistFirst"].Value);
                }
            }
            txtSum.Text = sum.ToString();
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Keeps txtSum current after any edit once loading is done.
        /// </summary>
        private void gridAnbar_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            CalculateSum();
        }

        private void FrmChandAnbar_Activated(object sender, EventArgs e)
        {
            // _isFirst limits this to the first activation, so returning from the selector dialog
            // does not move the cursor back to row 0.
            if (_isFirst && gridAnbar.Rows.Count > 0)
            {
                gridAnbar.Rows[0].Cells["AnbarName"].Selected = true;
                gridAnbar.CurrentCell = gridAnbar.Rows[0].Cells["AnbarName"];
                gridAnbar.BeginEdit(true);
                _isFirst = false;
            }
        }

        private void gridAnbar_SelectionChanged(object sender, EventArgs e)
        {
            if (gridAnbar.CurrentRow != null)
                SelectedRow = gridAnbar.CurrentRow.Index;
        }

        private void gridAnbar_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Right click selects the whole row and records it for DeleteRow, since a right click
            // does not by itself move the selection tracked in SelectionChanged.
            if (e.RowIndex != -1 && e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                gridAnbar.Rows[e.RowIndex].Selected = true;
                SelectedRow = e.RowIndex;
            }
        }

        private void gridAnbar_KeyDown(object sender, KeyEventArgs e)
        {
        }
        #region SelectAnbar

        private void ShowSelectAnbar(string value)
        {
            // Returns at once if a selector is already open, so repeated Enter presses cannot
            // stack dialogs.
            if (Application.OpenForms.OfType<FrmSelectAnbar>().Any())
                return;
            bool found = false;
            FrmSelectAnbar _selectAnbar = new FrmSelectAnbar();
            _selectAnbar.ShowDialog(this);
            // A Code of -1 is how the dialog reports that nothing was chosen.
            if (_selectAnbar.Code != -1)
            {
                _AnbarCode = _selectAnbar.Code;

                for (int i = 0; i < gridAnbar.Rows.Count; i++)
                {
                    // Empty code cells convert to 0; the message is shown once for each matching
                    // row, and any match stops the write below.
                    long anbarCode = Convert.ToInt32(gridAnbar.Rows[i].Cells[AnbarCode.Index].Value);
                    if (anbarCode == _AnbarCode)
                    {
                        MyMessageBox.Show("انبار انتخابی تکراری است", "", MyMessageBox.Icon.Info,
                            MyMessageBox.MessageType.OK, false);
                        found = true;
                    }
                }
                if (!found)
                {
                    __dt = AnbarCls.ShowAnbarByAnbarCode(_AnbarCode);
                    // Name and code go into the last grid row, not the current one, using the
                    // first row returned for the code.
                    gridAnbar.Rows[gridAnbar.RowCount - 1].Cells[AnbarName.Name].Value = __dt.Rows[0]["AnbarName"].ToString();
                    gridAnbar.Rows[gridAnbar.RowCount - 1].Cells[AnbarCode.Name].Value = __dt.Rows[0]["AnbarCode"].ToString();
                }
            }
        }

        #endregion
    }
}
