/*
 * Shows a personnel list from PersonnelCls in a grid and lets the user pick one person or, in
 * multi-select mode, mark several. RefreshGrid loads the master table dt when the form loads. The
 * search box filters copies of dt into the grid, and each pick looks its row back up by the hidden
 * PersonnelCode. Results stay in public members for the caller to read after the form closes:
 * _SelectRow from SelectPersonnel, SelectedPerosonel from SelectPersonnelCode, and _SelectRows
 * from the multi-select marks. The constructor used decides which of these paths the keyboard
 * reaches.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Controller;
using jalneTix.Properties;
using View.Global;

using jalneTix.App_Data;

namespace View.Personnel
{
    public partial class FrmSelectPersonnel : Form
    {
        #region Constructor
        /// <summary>
        /// این فرم، دو حالت دارد
        /// حالت اول: اگر این فرم به صورت دیالوگ فراخوانی شود، پرسنلی که انتخاب شده در متغیر سراسری
        /// 'SelectedPerosnel' 
        /// </summary>
        /// <param name="pSearch"></param>
        /// <param name="pisOwner"></param>
        /// <param name="flagselect"></param>
        int Code = -1;
        /// <summary>
        /// Master table of the current load. The grid may show a filtered copy, so SelectPersonnel,
        /// SelectRow, SelectAll and DeSelectAll look rows up here and not in the grid's data
        /// source.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// Stays -1 until SelectPersonnelCode stores the chosen row's PersonnelCode.
        /// </summary>
        public int SelectedPerosonel
        {
            get { return selectedPerosonel; }
            set { selectedPerosonel = value; }
        }

        /// <summary>
        /// Rows marked in multi-select mode, holding DataRow references from dt. Only the first
        /// constructor creates the list; with the second it stays null.
        /// </summary>
        public List<DataRow> _SelectRows = null;
        /// <summary>
        /// Set by SelectPersonnel to the dt row that matches the current grid row, or left null if
        /// nothing matched or nothing was chosen.
        /// </summary>
        public DataRow _SelectRow = null;

        int selectedPerosonel = -1;
        string _Search = "";
        bool _isOwner = false;
        int _PersonnelTypeCode = -1;

        bool _SelectMulti = false;

        /// <summary>
        /// Multi-select constructor. It leaves _Search empty and _isOwner and _FlagSelect false, so
        /// Load shows the full list for the given type and Enter never reaches SelectPersonnelCode.
        /// </summary>
        public FrmSelectPersonnel(int PersonnelTypeCode, bool SelectMulti = false,string HeaderStr="پرسنل")
        {
            InitializeComponent();
            _SelectRows = new List<DataRow>();
            _PersonnelTypeCode = PersonnelTypeCode;
            _SelectMulti = SelectMulti;
            Select.Visible = SelectMulti;
            LblHelp.Visible = SelectMulti;
            LblHeader.Text = "انتخاب " + HeaderStr;
            // Grows the grid by the help label's height; with the designer sizes that is 404 + 37
            // = 441.
            dgvPersonnel.Size = new Size(dgvPersonnel.Size.Width       , dgvPersonnel.Size.Height+LblHelp.Height);
        }

        /// <summary>
        /// Single-select constructor. _PersonnelTypeCode stays -1 and _SelectMulti stays false, so
        /// Enter takes the single-select branch of ProcessCmdKey.
        /// </summary>
        public FrmSelectPersonnel(string pSearch = "", bool pisOwner = false, bool flagselect = false)
        {
            InitializeComponent();
            _Search = pSearch;
            _isOwner = pisOwner;
            _FlagSelect = flagselect;
        }
        #endregion

        #region Load
        /// <summary>
        /// شروع فرم
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmShowShorakh_Load(object sender, EventArgs e)
        {
            this.GlobalInterface();
            txtSearch.TxtSearch(dgvPersonnel);
            dgvPersonnel.GridSaveSelectedRow( true);
            // RefreshGrid must run before the search text is set, because assigning Text raises
            // txtSearch_TextChanged, which filters dt.
            RefreshGrid();
            if (_Search != "") txtSearch.Text = _Search;
            txtSearch.SelectionStart = txtSearch.TextLength;
        }
        #endregion

        #region events
        /// <summary>
        /// این تابع بابت فشار دادن دکمه اینتر اجرا می شود
        /// </summary>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Shortcuts the shared handler does not consume arrive here. Keys that neither mode
            // handles are passed on to the base handler.
            if (!Interfaces.DefaultShortCuts(keyData))
                if (_SelectMulti)
                {
                    // The constructor makes Select visible in multi-select mode, so here
                    // Ctrl+Space toggles the current row.
                    if (keyData == (Keys.Control | Keys.Space))
                    {
                        if (Select.Visible) SelectRow();
                        else SelectPersonnel();
                        return true;
                    }

                    if (keyData == (Keys.Control | Keys.A ))
                    {
                        SelectAll();
                        return true;
                    }

                    if (keyData == (Keys.Control | Keys.Shift | Keys.A))
                    {
                        DeSelectAll();
                        return true;
                    }
                    // In multi-select mode every other key, Enter included, goes to the base
                    // handling.
                    return base.ProcessCmdKey(ref msg, keyData);
                }
               
                else
                {
                    if (keyData == Keys.Enter)
                    {
                        // Owner and flag modes return the code through SelectedPerosonel;
                        // otherwise the matching dt row goes to _SelectRow.
                        if (_isOwner || _FlagSelect) SelectPersonnelCode();
                        else SelectPersonnel();
                        return true;
                    }
                    else
                        return base.ProcessCmdKey(ref msg, keyData);
                }
                // Reached only when Interfaces.DefaultShortCuts returned true, so the key is
                // reported as handled.
                return true;
        }

        private void SelectPersonnel()
        {
            if (dgvPersonnel.CurrentRow != null)
            {
                var PCode = Convert.ToInt64(dgvPersonnel.CurrentRow.Cells["PersonnelCode"].Value);

                // The code passes through Int64 and back to text, so a cell value of 42 is
                // compared as "42" with the text of dt's column.
                _SelectRow = dt.Rows.OfType<DataRow>().FirstOrDefault(p => p["PersonnelCode"].ToString() == PCode.ToString());
                
                // The form closes even when no dt row matched, and then _SelectRow stays null.
                Close();
            }
        }

        /// <summary>
        /// Marks every row now in the grid, so with an active search only the filtered rows are
        /// added to _SelectRows.
        /// </summary>
        private void SelectAll()
        {
            var _Pw = new PleaseWait();
            // The marking runs in this callback while the PleaseWait dialog is shown modally
            // below. BeginInvoke posts the close to the form's message loop, and ShowDialog
            // returns once that close runs.
            Utility.CreateDealyCallBack(new Action<object>((obj) =>
            {
                var R = dgvPersonnel.Rows.OfType<DataGridViewRow>().ToList();

                foreach (var c in R)
                {
                    // Rows that are already marked are skipped, and the Contains check keeps a
                    // person from entering the list twice.
                    if (c.Cells["Select"].Value == null || c.Cells["Select"].Value.ToString() != "✓")
                    {
                        var PCode = Convert.ToInt64(c.Cells["PersonnelCode"].Value);
                        var g = dt.Rows.OfType<DataRow>().FirstOrDefault(p => p["PersonnelCode"].ToString() == PCode.ToString()); ;
                        if (!_SelectRows.Contains(g)) _SelectRows.Add(g);
                        c.Cells["Select"].Value = "✓";
                    }
                }
                this.BeginInvoke((Action)(() => { _Pw.Close(); }));
            }));
            _Pw.ShowDialog();
        }

        /// <summary>
        /// Clears marks only on rows now in the grid; marked people hidden by a search stay in
        /// _SelectRows.
        /// </summary>
        private void DeSelectAll()
        {
            var R = dgvPersonnel.Rows.OfType<DataGridViewRow>().ToList();

            foreach (var c in R)
            {
                if (c.Cells["Select"].Value != null && c.Cells["Select"].Value.ToString() == "✓")
                {

                    var PCode = Convert.ToInt64(c.Cells["PersonnelCode"].Value);
                    var g = dt.Rows.OfType<DataRow>().FirstOrDefault(p => p["PersonnelCode"].ToString() == PCode.ToString());
                    _SelectRows.Remove(g);
                    c.Cells["Select"].Value ="";
                }
            }
        }

        /// <summary>
        /// Toggles the current row: a ✓ mark means the row is removed from _SelectRows and
        /// unmarked; otherwise it is added once and marked.
        /// </summary>
        private void SelectRow()
        {
            if (dgvPersonnel.CurrentRow != null)
            {
                if (dgvPersonnel.CurrentRow.Cells["Select"].Value != null && dgvPersonnel.CurrentRow.Cells["Select"].Value.ToString()=="✓")
                {
                    var PCode = Convert.ToInt64(dgvPersonnel.CurrentRow.Cells["PersonnelCode"].Value);
                    var d = dt.Rows.OfType<DataRow>().FirstOrDefault(p => p["PersonnelCode"].ToString() == PCode.ToString());
                    _SelectRows.Remove(d);
                    dgvPersonnel.CurrentRow.Cells["Select"].Value = "";
                }
                else
                {
                    var PCode = Convert.ToInt64(dgvPersonnel.CurrentRow.Cells["PersonnelCode"].Value);
                    var g = dt.Rows.OfType<DataRow>().FirstOrDefault(p => p["PersonnelCode"].ToString() == PCode.ToString());
                    if (!_SelectRows.Contains(g)) _SelectRows.Add(g);
                    dgvPersonnel.CurrentRow.Cells["Select"].Value = "✓";
                }
            }
        }

        private void dgvPersonnel_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                // Numbers rows from 1 in display order each time a col cell is formatted, so the
                // third visible row shows 3 even after sorting or filtering.
                if (dgvPersonnel.Columns[e.ColumnIndex].Index == dgvPersonnel.Columns["col"].Index)
                {
                    dgvPersonnel.Rows[e.RowIndex].Cells["col"].Value = e.RowIndex + 1;
                }
            }
        }

        private void dgvPersonnel_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                Code = Convert.ToInt32(dgvPersonnel.Rows[e.RowIndex].Cells["PersonnelCode"].Value.ToString());
            }
        }
        /// <summary>
        /// اجرای برخی از دستورات بابت فشار دادن برخی از کلیدها
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvPersonnel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (_isOwner || _FlagSelect) SelectPersonnelCode();
            }
        }
        /// <summary>
        /// بستن این فرم بابت انتخاب پرسنل خاص
        /// </summary>
        private void SelectPersonnelCode()
        {
            // row is the grid index that dgvPersonnel_SelectionChanged tracks, so the code is read
            // from the grid as it is now filtered. A value of -1 means no row has been current
            // yet.
            if (row != -1)
            {
                SelectedPerosonel = Convert.ToInt32(dgvPersonnel.Rows[row].Cells["PersonnelCode"].Value);
                this.Close();
            }
        }

        int row = -1;
        private void dgvPersonnel_SelectionChanged(object sender, EventArgs e)
        {
            // A null CurrentRow leaves the last index unchanged.
            if (dgvPersonnel.CurrentRow != null) row = dgvPersonnel.CurrentRow.Index;

        }

        bool _FlagSelect;
        #endregion

        #region TextChange
        /// <summary>
        /// مدیریت جست وجو در گرید
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            // Empty or whitespace-only text restores the full dt.
            if (txtSearch.Text.Trim() != string.Empty)
            {
                // Settings.Default.SearchWithStart chooses prefix or substring matching on the
                // name and the manual code. With the text 12, prefix mode matches code 123 but not
                // 5120; substring mode matches both.
                var result = dt.AsEnumerable().Where(

                    p =>
                        (Settings.Default.SearchWithStart && CheckStart(p))||
                        (
                            (! Settings.Default.SearchWithStart && CheckContain(p))
                         )
                );
                // A new DataSource rebuilds the grid rows, so the ✓ marks in the unbound Select
                // column disappear, while _SelectRows keeps its entries. CopyToDataTable throws on
                // an empty sequence, hence the Any check that shows no results as null.
                dgvPersonnel.DataSource = result.Any() ? result.CopyToDataTable() : null;
            }
            else dgvPersonnel.DataSource = dt;

        }
        #endregion

        #region Return
        private void btnReturn_Click(object sender, EventArgs e)
        {
            // Disposing leaves SelectedPerosonel, _SelectRow and _SelectRows as they were.
            this.Dispose();
        }

        #endregion

        #region Grid

        private void ShowForUp()
        {
            if (dgvPersonnel.Rows.Count > 0)
            {
                int RowIndex = dgvPersonnel.CurrentCell.RowIndex;
                if (RowIndex != -1)
                {
                    Code = int.Parse(dgvPersonnel.Rows[RowIndex].Cells["PersonnelCode"].Value.ToString());
                    FrmPersonnel Ip_show = new FrmPersonnel(Code, false);
                    Ip_show.ShowDialog();
                    RefreshGrid();
                }
            }
        }

        /// <summary>
        /// تازه سازی و بارگذاری همه رکوردها
        /// </summary>
        private void RefreshGrid()
        {
            // Only the designer columns are shown; other table columns are not added to the grid.
            dgvPersonnel.AutoGenerateColumns = false;
            dt = PersonnelCls.ShowPersonnelInGrid(_PersonnelTypeCode);
            if (_isOwner)
            {
                var owners = dt.Rows.OfType<DataRow>().Where(p => p["PersonnelTypeCode"].ToString() == "1").ToList();
                // Owner mode keeps rows whose PersonnelTypeCode is 1. When none match, Clone gives
                // an empty table with the same columns, because CopyToDataTable throws on an empty
                // sequence.
                dt = owners.Any() ? owners.CopyToDataTable() : dt.Clone();
            }
            dgvPersonnel.DataSource = dt;

        }
        #endregion

        /// <summary>
        /// In every mode, a double-click and the Accept button go through SelectPersonnel, so their
        /// result lands in _SelectRow.
        /// </summary>
        private void dgvPersonnel_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            SelectPersonnel();
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            SelectPersonnel();
        }
        /// <summary>
        /// The search text is trimmed on each call and compared case-sensitively with the name and
        /// the manual code.
        /// </summary>
        private bool CheckContain(DataRow p)
        {
            return (p["LNameFName"].ToString().Contains(txtSearch.Text.Trim()) || 
                p["PersonnelCodeManual"].ToString().Contains(txtSearch.Text.Trim()));

        }

        private bool CheckStart(DataRow p)
        {
            return (p["LNameFName"].ToString().StartsWith(txtSearch.Text.Trim()) ||
                p["PersonnelCodeManual"].ToString().StartsWith(txtSearch.Text.Trim()));

        }
    }
}
