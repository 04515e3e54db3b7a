/*
 * Shows a table in a grid with a text search and new, edit and delete buttons. Child forms add the
 * columns with AddColumn and supply the row source and actions as delegates. Load hides the button
 * of any action left null. Every change reloads the full table into dt and re-applies the current
 * search. In picking mode, Enter or a double click stores the row and closes the form; otherwise
 * it opens the edit action.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using jalneTix.Properties;

namespace View.Personnel
{
    /// <summary>
    /// Rows with search, new, edit and delete, each opening its own form; the child form gives
    /// the columns and actions. When picking, Enter or double click puts the row in
    /// 'SelectedRow' and closes the form.
    /// </summary>
    public partial class FrmShowRecords : Form
    {
        #region Fields
        /// <summary>
        /// Stays null until a row is picked in picking mode.
        /// </summary>
        public DataRow SelectedRow = null;
        protected bool IsSelect = false;

        /// <summary>
        /// RefreshGrid calls it without a null check, so a child must set it before the form loads.
        /// </summary>
        protected Func<DataTable> ShowInGrid;
        protected Action NewRecord;
        protected Action<DataRow> EditRecord;
        protected Action<DataRow> DeleteRecord;
        /// <summary>
        /// With this empty, any non-empty search shows no rows, because no column can match.
        /// </summary>
        protected string[] SearchColumns = new string[0];

        /// <summary>
        /// Holds the full, unfiltered table; the search always filters from it.
        /// </summary>
        DataTable dt = new DataTable();
        #endregion

        #region Constructor
        public FrmShowRecords(string title)
        {
            InitializeComponent();
            Text = LblHeader.Text = title;
            dgvList.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Name is set to prop so the column can be found by name; fill weights are relative to the
        /// row-number column's 20.
        /// </summary>
        protected void AddColumn(string prop, string header, float fill = 60, bool visible = true)
        {
            dgvList.Columns.Add(new DataGridViewTextBoxColumn { Name = prop, DataPropertyName = prop, HeaderText = header, FillWeight = fill, Visible = visible, ReadOnly = true });
        }
        #endregion

        #region Load
        private void FrmShowRecords_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            // Buttons are hidden for null actions, and the shortcuts check Visible, so a null
            // action is never called from here.
            btnNew.Visible = NewRecord != null;
            btnEdit.Visible = EditRecord != null;
            btnDelete.Visible = DeleteRecord != null;
            RefreshGrid();
            txtSearch.Focus();
        }

        protected void RefreshGrid()
        {
            dt = ShowInGrid() ?? new DataTable();
            // Re-runs the search so the new data shows filtered by the current text.
            txtSearch_TextChanged(null, null);
        }
        #endregion

        #region events
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (!Interfaces.DefaultShortCuts(keyData, ActiveControl == null ? "" : ActiveControl.Name))
            {
                if (keyData == Keys.Insert && btnNew.Visible) { btnNew.PerformClick(); return true; }
                if (keyData == Keys.F12 && btnEdit.Visible) { btnEdit.PerformClick(); return true; }
                // Delete is ignored while the search box has focus, so it can still erase text
                // there.
                if (keyData == Keys.Delete && btnDelete.Visible && !txtSearch.Focused) { btnDelete.PerformClick(); return true; }
                // Enter is always consumed here, whatever control has focus.
                if (keyData == Keys.Enter) { ChooseRow(); return true; }
                return base.ProcessCmdKey(ref msg, keyData);
            }
            return true;
        }

        /// <summary>
        /// Returns null when there is no current row or it is not bound to a DataRowView.
        /// </summary>
        DataRow CurrentRow()
        {
            var v = dgvList.CurrentRow == null ? null : dgvList.CurrentRow.DataBoundItem as DataRowView;
            return v == null ? null : v.Row;
        }

        /// <summary>
        /// When picking, returns the row and closes; else opens its edit form, unless the role's
        /// access disabled the edit button
        /// </summary>
        void ChooseRow()
        {
            var r = CurrentRow();
            if (r == null) return;
            if (IsSelect)
            {
                SelectedRow = r;
                Close();
            }
            else if (EditRecord != null && btnEdit.Enabled)
            {
                // The grid is reloaded after the edit action returns so any changes show.
                EditRecord(r);
                RefreshGrid();
            }
        }

        private void dgvList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1) ChooseRow();
        }

        private void dgvList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The "col" column shows a 1-based row number; the header row (-1) is skipped.
            if (e.RowIndex != -1 && e.ColumnIndex == dgvList.Columns["col"].Index)
                e.Value = e.RowIndex + 1;
        }

        /// <summary>
        /// Search in SearchColumns (from the start or anywhere, per settings)
        /// </summary>
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            // Empty or blank text binds the full table directly.
            string s = txtSearch.Text.Trim();
            if (s == string.Empty)
            {
                dgvList.DataSource = dt;
                return;
            }
            // A row matches if any listed column present in the table starts with, or with
            // SearchWithStart off contains, the text; "09" matches "0912" with either setting,
            // while "2091" only matches by contains.
            var result = dt.AsEnumerable().Where(p => SearchColumns.Any(c => p.Table.Columns.Contains(c) &&
                (Settings.Default.SearchWithStart ? p[c].ToString().StartsWith(s) : p[c].ToString().Contains(s))));
            // CopyToDataTable throws on no rows, so an empty clone keeps the columns.
            dgvList.DataSource = result.Any() ? result.CopyToDataTable() : dt.Clone();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            NewRecord();
            RefreshGrid();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            var r = CurrentRow();
            // Does nothing without a current row.
            if (r == null) return;
            EditRecord(r);
            RefreshGrid();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            var r = CurrentRow();
            if (r == null) return;
            // The delete action only runs after a Yes in the confirmation box.
            if (MyMessageBox.Show("آیا این مورد حذف شود ؟", "هشدار", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.YesNo) == MyMessageBox.Result.Yes)
            {
                DeleteRecord(r);
                RefreshGrid();
            }
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
    }
}
