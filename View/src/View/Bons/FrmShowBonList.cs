/*
 * Shows the entries of a bon chosen in CmbBon in a grid, filtered by the active and used combos,
 * and lets the user tick rows, print barcode labels for the ticked rows, switch an entry between
 * active and inactive, and delete ticked entries. Every filter change runs ShowGrid, which rebinds
 * the grid to a freshly queried table. The ticks live in the unbound SelectRow column, so they are
 * also kept in _SelectedItems and painted back by DgvBon_DataSourceChanged after each rebind. The
 * NoChange flag stops the combo handlers and CellFormatting while Load sets the combos, so the
 * grid is queried only once there.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ExtentionFunctions = Controller.ExtentionFunctions;
using Utility = Controller.Utility;

namespace View.Bons
{
    public partial class FrmShowBonList : Form
    {
        DataTable dtData = new DataTable();
        /// <summary>
        /// Holds the bon list for CmbBon, with a blank placeholder row at index 0 whose Bon_Code is
        /// -1.
        /// </summary>
        DataTable dtCmb = new DataTable();
        /// <summary>
        /// Bon to show when the form opens; btnDel_Click passes it by ref to the delete call and
        /// then selects whatever value it holds afterwards.
        /// </summary>
        long _Bon_Code = -1;
        /// <summary>
        /// While NoChange is true, the combo handlers skip ShowGrid and CellFormatting skips
        /// numbering.
        /// </summary>
        bool NoChange = false, NoChangeCellFormating = false;
        bool _IsRiseEvent = true;
        /// <summary>
        /// Grid row of the last cell click; ShowGrid resets it to -1, and a header click also gives
        /// -1, so btnUp_Save_Click then reports no selection.
        /// </summary>
        int SelectedRow = -1, SelectedColumn = -1;
        public FrmShowBonList(long bon_Code = -1)
        {
            InitializeComponent();
            _Bon_Code = bon_Code;
            _SelectedItems = new List<SelectedItem>();
        }
        /// <summary>
        /// Ticked rows keyed by BonList_Code as text; this list, not the grid cells, is what
        /// printing uses and what survives a grid reload.
        /// </summary>
        List<SelectedItem> _SelectedItems = null;
        /// <summary>
        /// Each handled shortcut returns true so the key goes no further. The comparisons are
        /// exact, so Ctrl+Shift+A never matches the Ctrl+A branch.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                this.Close();
                return true;
            }
            if (keyData == (Keys.Control | Keys.Space))
            {
                //انتخاب
                SelectCurrentRow();
                return true;
            }

            if (keyData == (Keys.Control | Keys.A))
            {
                //انتخاب همه
                SelectAllRow();
                return true;
            }
            if (keyData == (Keys.Control | Keys.Shift | Keys.A))
            {
                //عدم انتخاب همه
                UnSelectAllRow();
                return true;
            }

            if (keyData == Keys.F4)
            {
                //فعال کردن
                SetActiveOrDeActive();
                return true;
            }

            // Keys not handled here go to the shared shortcut handler and then to the normal key
            // processing.
            System.Interfaces.DefaultShortCuts(keyData);
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// The order matters: the combos are filled and set while NoChange is true, ShowGrid runs
        /// once explicitly, and DataSourceChanged is hooked only afterwards, when the selection
        /// list is still empty.
        /// </summary>
        private void FrmShowBon_Load(object sender, EventArgs e)
        {
            this.NoChange = true;
            UISetting();
            ShowCMB();
            this.CmbBon.SelectedIndex = 0;
            this.cmbIsActive.SelectedIndex = 0;
            this.cmbIsUse.SelectedIndex = 0;
            this.CmbBon.SelectedValue = _Bon_Code;
            ShowGrid();
            this.NoChange = false;
            dgvBon.DataSourceChanged += DgvBon_DataSourceChanged;
            ExtentionFunctions.TxtSearch(txtSearch, this.dgvBon);
            ExtentionFunctions.GridSaveSelectedRow(this.dgvBon, true);
            txtSearch.Focus();
        }

        /// <summary>
        /// Asks for confirmation, writes the negated flag of the current row and reloads the grid;
        /// the tick marks are then restored from _SelectedItems.
        /// </summary>
        private void SetActiveOrDeActive()
        {
            if (dgvBon.CurrentRow == null)
                return;

            var IsActive = System.MyConvert.toBoolean(dgvBon.CurrentRow.Cells["IsActive"].Value);
            var bonListCode = System.MyConvert.toInt32(dgvBon.CurrentRow.Cells["BonList_Code"].Value);

            // An active row inserts the negating word into the question, so the prompt offers to
            // deactivate; an inactive row gets the plain prompt to activate.
            var res = MyMessageBox.Show("آیا بن انتخابی " + (IsActive ? "غیر" : "") + " فعال شود؟ ", "پیغام",
                MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo);

            if (res == MyMessageBox.Result.No)
                return;

            jalneTix.App_Data.BonCls.SetBonListActive(bonListCode, !IsActive);
            ShowGrid();
        }

        /// <summary>
        /// Clears every tick, including null cells, and starts a new empty selection list.
        /// </summary>
        private void UnSelectAllRow()
        {
            dgvBon.Rows.OfType<DataGridViewRow>().Where(p => p.Cells[SelectRow.Name].Value == null || p.Cells[SelectRow.Name].Value.ToString() != "")
                    .ToList().ForEach(p =>
                    {
                        p.Cells[SelectRow.Name].Value = "";
                    });

            _SelectedItems = new List<SelectedItem>();
        }

        /// <summary>
        /// Starting with a new list keeps rows that were already ticked from being added twice.
        /// </summary>
        private void SelectAllRow()
        {
            _SelectedItems = new List<SelectedItem>();
            // Every row is ticked and listed, those ticked before this call too.
            dgvBon.Rows.OfType<DataGridViewRow>()
                    .ToList().ForEach(p =>
                    {
                        p.Cells[SelectRow.Name].Value = "✓";
                        _SelectedItems.Add(new SelectedItem
                        {
                            BonList_Code = p.Cells[BonList_Code.Name].Value.ToString(),
                            BarCode = p.Cells[Barcode.Name].Value.ToString()
                        });
                    });
        }

        /// <summary>
        /// Toggles the tick of the current row and keeps _SelectedItems in step, then moves to the
        /// next row so repeated Ctrl+Space works down the grid.
        /// </summary>
        private void SelectCurrentRow()
        {
            if (this.dgvBon.CurrentRow == null)
                return;

            if (dgvBon.CurrentRow.Cells[SelectRow.Name].Value != null && dgvBon.CurrentRow.Cells[SelectRow.Name].Value.ToString() == "✓")
            {
                dgvBon.CurrentRow.Cells[SelectRow.Name].Value = "";
                // When no item matches, FirstOrDefault gives null and Remove simply returns false.
                _SelectedItems.Remove(_SelectedItems.FirstOrDefault(p => p.BonList_Code == dgvBon.CurrentRow.Cells[BonList_Code.Name].Value.ToString()));
            }
            else
            {
                dgvBon.CurrentRow.Cells[SelectRow.Name].Value = "✓";
                _SelectedItems.Add(new SelectedItem
                {
                    BonList_Code = dgvBon.CurrentRow.Cells[BonList_Code.Name].Value.ToString(),
                    BarCode = dgvBon.CurrentRow.Cells[Barcode.Name].Value.ToString()
                });
            }

            // On the last row the cursor stays put; for example, with 5 rows and the current index
            // 4, 4 + 1 < 5 is false.
            if (dgvBon.CurrentRow.Index + 1 < dgvBon.RowCount)
            {
                dgvBon.Rows[dgvBon.CurrentRow.Index + 1].Selected = true;
                dgvBon.CurrentCell = dgvBon.Rows[dgvBon.CurrentRow.Index + 1].Cells[Barcode.Name];
            }
        }

        /// <summary>
        /// Runs when ShowGrid assigns a different table; the bound columns are reloaded but
        /// SelectRow is unbound and comes back empty, so matching codes are ticked again.
        /// </summary>
        private void DgvBon_DataSourceChanged(object sender, EventArgs e)
        {
            dgvBon.Rows.OfType<DataGridViewRow>().Where(p => _SelectedItems.Any(k => k.BonList_Code == p.Cells[BonList_Code.Name].Value.ToString()))
                .ToList().ForEach(p =>
                {
                    p.Cells[SelectRow.Name].Value = "✓";
                });
        }
        private void UISetting()
        {
            System.Interfaces.GlobalInterface(this);
        }
        /// <summary>
        /// The DataSource is cleared before it is rebuilt, and DisplayMember and ValueMember are
        /// set before it is assigned again. The assignment can raise SelectedIndexChanged, which
        /// reloads the grid unless NoChange is set.
        /// </summary>
        private void ShowCMB()
        {
            dtCmb = new DataTable();
            this.CmbBon.DataSource = null;
            dtCmb = jalneTix.App_Data.BonCls.ShowBonCmb();
            DataRow dr = dtCmb.NewRow();
            dr["NameBon"] = "";
            dr["Bon_Code"] = -1;
            dtCmb.Rows.InsertAt(dr, 0);
            this.CmbBon.DisplayMember = "NameBon";
            this.CmbBon.ValueMember = "Bon_Code";
            this.CmbBon.DataSource = dtCmb;
        }
        private void ShowGrid()
        {
            SelectedRow = -1;
            // The filter object gets IsActive and IsUse only for a specific choice; index 0
            // ("all") leaves that field unset and is reported through parentFilter instead.
            var bon = new PocoClass.BonList();
            // The bon chosen in CmbBon is listed; the form's code stands while the combo has none.
            bon.Bon_Code = CmbBon.SelectedValue != null ? MyConvert.toInt64(CmbBon.SelectedValue) : _Bon_Code;
            bon.Bon = new PocoClass.Bon();

            // parentFilter marks which combos are on "all": 1 for active only, 2 for used only, 3
            // for both, and 0 for neither. For example, active = index 1 and used = index 0 gives
            // 2 with IsActive true; both at index 0 first gives 1, then 2, and finally 3.
            int parentFilter = 0;
            if (this.cmbIsActive.SelectedIndex == 0)
                parentFilter = 1;

            if (this.cmbIsActive.SelectedIndex == 1)
                bon.IsActive = true;

            if (this.cmbIsActive.SelectedIndex == 2)
                bon.IsActive = false;

            if (this.cmbIsUse.SelectedIndex == 0)
                parentFilter = 2;

            if (this.cmbIsUse.SelectedIndex == 0 && this.cmbIsActive.SelectedIndex == 0)
                parentFilter = 3;

            if (this.cmbIsUse.SelectedIndex == 1)
                bon.IsUse = true;

            if (this.cmbIsUse.SelectedIndex == 2)
                bon.IsUse = false;

            // Index 0 is the blank placeholder from ShowCMB, so SelectBon is false when no bon is
            // chosen.
            bool SelectBon = true;
            if (CmbBon.SelectedIndex == 0)
            {
                SelectBon = false;
            }

            this.dtData = jalneTix.App_Data.BonCls.ShowBonListGrid(bon, parentFilter, SelectBon);
            // With AutoGenerateColumns off, only the designer columns appear, filled through their
            // DataPropertyName.
            this.dgvBon.AutoGenerateColumns = false;
            this.dgvBon.DataSource = dtData;

            // The header is built from the first row only; with no rows, the label keeps its
            // previous text. A DBNull cell prints as empty text.
            DataRow dr = dtData.Rows.OfType<DataRow>().FirstOrDefault();
            if (dr != null)
            {
                lblNameBon.Text = (dr["NameBon"] != null ? dr["NameBon"].ToString() : string.Empty) + " ";
                lblNameBon.Text += "مبلغ :" + (dr["Discount_price"] != null ? dr["Discount_price"].ToString() : string.Empty) + "  ";
                lblNameBon.Text += "تاریخ شروع :" + (dr["StartDatePersian"] != null ? dr["StartDatePersian"].ToString() : string.Empty) + "  ";
                lblNameBon.Text += "تاریخ انقضاء :" + (dr["EndDatePersian"] != null ? dr["EndDatePersian"].ToString() : string.Empty) + "  ";
            }
        }
        /// <summary>
        /// After a successful save, the combo is pointed at the new bon. Because NoChange is false
        /// at that point, its SelectedIndexChanged runs ShowGrid again.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            var frm = new FrmRegisterBon(true, new PocoClass.BonList());
            frm.ShowDialog();
            if (frm._Save == true)
            {
                ShowGrid();
                ShowCMB();
                this.CmbBon.SelectedValue = MyConvert.toInt32(frm.Bon_Code);
                cmbIsActive.SelectedIndex = 0;
                cmbIsUse.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Edits the entry last clicked in the grid by passing the row's values to FrmRegisterBon
        /// in edit mode, and reloads the grid and combo if it saved.
        /// </summary>
        private void btnUp_Save_Click(object sender, EventArgs e)
        {
            if (SelectedRow != -1)
            {
                PocoClass.BonList obj = new PocoClass.BonList();
                obj.Bon = new PocoClass.Bon();
                obj.Bon_Code = MyConvert.toInt64(dgvBon.Rows[SelectedRow].Cells["Bon_Code"].Value);

                obj.Bon.NameBon = dgvBon.Rows[SelectedRow].Cells["NameBon"].Value.ToString();
                obj.Discount_price = MyConvert.toInt64(dgvBon.Rows[SelectedRow].Cells["Discount_price"].Value);
                obj.Bon.StartDatePersian = dgvBon.Rows[SelectedRow].Cells["StartDatePersian"].Value.ToString();
                obj.Bon.EndDatePersian = dgvBon.Rows[SelectedRow].Cells["EndDatePersian"].Value.ToString();
                obj.Bon.Tadad = MyConvert.toInt32(dgvBon.Rows[SelectedRow].Cells["Tadad"].Value);
                obj.Bon.IsActive = MyConvert.toBoolean(dgvBon.Rows[SelectedRow].Cells["IsActive"].Value);
                obj.Bon.Description = dgvBon.Rows[SelectedRow].Cells["Description"].Value.ToString();
                var Bon_code = MyConvert.toInt64(dgvBon.Rows[SelectedRow].Cells["Bon_Code"].Value);
                var frm = new FrmRegisterBon(false, obj);
                frm.ShowDialog();
                if (frm._Save == true)
                {
                    ShowGrid();
                    ShowCMB();
                    CmbBon.SelectedValue = Bon_code;
                    cmbIsActive.SelectedValue = 0;
                }
            }
            else
            {
                MyMessageBox.ShowSelectionError();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void dgvBon_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The row and column are recorded for btnUp_Save; the filters stay as the user set them.
            SelectedRow = e.RowIndex;
            SelectedColumn = e.ColumnIndex;
        }
        /// <summary>
        /// Deletes every ticked row one at a time. Ticks are read from the grid, not from
        /// _SelectedItems.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            bool IsSelectRow = false;

            if (dgvBon.Rows.Count == 0)
            {
                MyMessageBox.ShowSelectionError();
                return;
            }

            foreach (DataGridViewRow row in dgvBon.Rows)
            {
                // The tick is the text "✓", not a boolean; an unticked row holds "" or nothing.
                if (row.Cells["SelectRow"].Value != null && row.Cells["SelectRow"].Value.ToString() == "✓")
                {
                    IsSelectRow = true;
                    long id = MyConvert.toInt64(row.Cells["BonList_Code"].Value);
                    jalneTix.App_Data.BonCls.DeleteBonLisAndBon(id, ref _Bon_Code);
                }
            }
            if (!IsSelectRow)
            {
                MyMessageBox.ShowSelectionError();
            }
            else
            {
                ShowGrid();
                ShowCMB();
                this.CmbBon.SelectedValue = _Bon_Code;
            }
        }
        /// <summary>
        /// Writes the 1-based row number into Radif, so row index 0 shows 1. Setting the value
        /// raises formatting again, and NoChange stops that from recursing.
        /// </summary>
        private void dgvBon_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (NoChange)
                return;

            if (dgvBon.Rows.Count == 0)
                return;

            if (dgvBon.Columns[e.ColumnIndex].Index == dgvBon.Columns["Radif"].Index)
            {
                NoChange = true;
                dgvBon.Rows[e.RowIndex].Cells["Radif"].Value = e.RowIndex + 1;
                NoChange = false;
            }
        }
        /// <summary>
        /// The handlers below reload the grid on any filter change except while NoChange is set.
        /// </summary>
        private void CmbBon_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (NoChange)
                return;
            ShowGrid();
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {

        }

        private void chkActive_CheckedChanged(object sender, EventArgs e)
        {
            if (NoChange)
                return;
            ShowGrid();
        }

        private void chkIsUse_CheckedChanged(object sender, EventArgs e)
        {
            if (NoChange)
                return;
            ShowGrid();
        }

        /// <summary>
        /// Checking the box ticks every visible row, and unchecking it clears all ticks and the
        /// whole selection list.
        /// </summary>
        private void CbSelect_CheckedChanged(object sender, EventArgs e)
        {
            if (CbSelect.Checked)
                SelectAllRow();
            else
                UnSelectAllRow();
        }

        private void cmbIsActive_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (NoChange)
                return;
            ShowGrid();
        }

        private void cmbIsUse_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (NoChange)
                return;
            ShowGrid();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (_SelectedItems.Count == 0 || dgvBon.CurrentRow == null)
            {
                MyMessageBox.ShowSelectionError();
                return;
            }

            // The amount and name printed on the label are taken from the bon of the current row,
            // not from each selected item, so a filter that leaves no row stops above, and
            // GetBonListGrid must return at least one row.
            long currentBon_Code = Convert.ToInt64(dgvBon.CurrentRow.Cells[Bon_Code.Name].Value);

            var dt = jalneTix.App_Data.BonCls.GetBonListGrid(currentBon_Code);

            // Only the barcodes go to the report, registered as the business object "Barcodes".
            var list = _SelectedItems.Select(p => new { barcode = p.BarCode }).ToList();

            var _ReportBarCode = new Stimulsoft.Report.StiReport();
            // The label layout is loaded from a file under the executable's folder.
            _ReportBarCode.Load(Controller.Utility.GetExecutingAssemblyPath() + @"\Report\OffCardBon\ReportBarCodeBon.mrt");
            ExtentionFunctions.ResetReportMrt(_ReportBarCode);
            // When the setting is on, the designer opens before the variables are filled.
            if (jalneTix.Properties.Settings.Default.IsShowDesignReport == true)
            {
                _ReportBarCode.Design();
            }
			_ReportBarCode.Dictionary.Variables["DarsadName"].Value = "بن خرید به مبلغ " + Utility.ConvertToPrice(dt.Rows[0]["Discount_Price"].ToString()) + "\n" + dt.Rows[0]["NameBon"];
			_ReportBarCode.Dictionary.Variables["CompanyName"].Value = jalneTix.Properties.Settings.Default.CompanyName;
            _ReportBarCode.RegBusinessObject("Barcodes", list);
            _ReportBarCode.Show();
        }

        /// <summary>
        /// Saves the edited row's IsActive flag as soon as an edit ends. Any editable cell in the
        /// row triggers this, including SelectRow.
        /// </summary>
        private void dgvBon_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (NoChange && NoChangeCellFormating)
                return;

            PocoClass.BonList obj = new PocoClass.BonList();
            DataGridViewRow r = this.dgvBon.Rows[e.RowIndex];
            obj.BonList_Code = MyConvert.toInt64(r.Cells["BonList_Code"].Value);
            obj.IsActive = MyConvert.toBoolean(r.Cells["IsActive"].Value);
            jalneTix.App_Data.BonCls.UpdateBonList(obj);
        }
        private void dgvBon_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {

        }
    }
}
/// <summary>
/// One ticked grid row: its BonList_Code and barcode as the text taken from the cells. Entries are
/// matched by equal BonList_Code strings.
/// </summary>
public class SelectedItem
{
    public string BonList_Code { get; set; }
    public string BarCode { get; set; }
}
