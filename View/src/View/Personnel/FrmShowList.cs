/*
 * Maintains a list of simple coded names, optionally each under a parent picked from a combo box.
 * Child forms supply the columns through the constructor and the data calls through the delegate
 * fields. Load fills the parent combo, binds the grid and starts in insert mode. Selecting a grid
 * row loads it into the edit boxes and switches to edit mode by setting _EditCode. Save then
 * either inserts or updates, rebinds the grid and goes back to insert mode.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Controller;

namespace View.Personnel
{
    /// <summary>
    /// Simple definitions (country, state, city, area, route, contract type, pay type ...)
    /// with add, edit, delete; each child gives its columns and App_Data calls.
    /// Double click or Enter on a row puts its code in 'SelectedCode' and closes.
    /// </summary>
    public partial class FrmShowList : Form
    {
        #region Fields
        /// <summary>
        /// Stays -1 until a row is picked with SelectRow or a save sets it from Insert's result or
        /// the edited code.
        /// </summary>
        public int SelectedCode = -1;
        /// <summary>Double click picks the row and closes the form</summary>
        protected bool IsSelect = true;

        /// <summary>
        /// Supplies the grid rows; when null the grid is left unbound.
        /// </summary>
        protected Func<DataTable> ShowInGrid;
        /// <summary>
        /// Only called at load, and only when the parent combo is shown.
        /// </summary>
        protected Func<DataTable> ShowParents;
        /// <summary>Manual code, name, parent code; returns new code or -1</summary>
        protected Func<int, string, int, int> Insert;
        /// <summary>
        /// Gets the edited code, the checked name and the parent code, which is -1 when there is
        /// none.
        /// </summary>
        protected Action<int, string, int> Update;
        /// <summary>
        /// When null the delete button does nothing.
        /// </summary>
        protected Action<int> Delete;

        /// <summary>
        /// Column names used to read the key, name and parent out of the bound DataRow.
        /// </summary>
        readonly string _KeyColumn, _NameColumn, _ParentColumn;
        /// <summary>
        /// -1 means insert mode; any other value is the code of the row being edited.
        /// </summary>
        int _EditCode = -1;
        #endregion

        #region Constructor
        /// <param name="title">Form title</param>
        /// <param name="keyColumn">Code column</param>
        /// <param name="nameColumn">Name column</param>
        /// <param name="manualCode">User enters code</param>
        /// <param name="parentTitle">Parent label (e.g. state for city); empty: none</param>
        /// <param name="parentColumn">Parent code column, in rows and parents</param>
        /// <param name="parentName">Name column of parents</param>
        public FrmShowList(string title, string keyColumn, string nameColumn, bool manualCode = false,
            string parentTitle = "", string parentColumn = "", string parentName = "")
        {
            // The designer columns Key and NameCol are bound to the given column names below.
            InitializeComponent();
            Text = LblHeader.Text = title;
            _KeyColumn = keyColumn;
            _NameColumn = nameColumn;
            _ParentColumn = parentColumn;
            Key.DataPropertyName = keyColumn;
            NameCol.DataPropertyName = nameColumn;
            // Without a manual code the code box is hidden, and Save passes _EditCode, which is -1
            // for a new row.
            lblCode.Visible = txtCode.Visible = manualCode;
            // An empty parentTitle hides the parent label and combo, and every later parent step
            // checks Visible.
            lblParent.Visible = cmbParent.Visible = parentTitle != "";
            lblParent.Text = parentTitle + " :";
            cmbParent.ValueMember = parentColumn;
            cmbParent.DisplayMember = parentName;
        }
        #endregion

        #region Load
        /// <summary>
        /// Shared look and behaviour are applied first, then the data is loaded.
        /// </summary>
        private void FrmShowList_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            // The parents are loaded before the grid so the combo already holds items when a row's
            // parent value is assigned.
            if (cmbParent.Visible && ShowParents != null)
                cmbParent.DataSource = ShowParents();
            // NewRow runs last, so the form opens in insert mode with empty boxes even if binding
            // selected a row.
            RefreshGrid();
            NewRow();
        }

        protected void RefreshGrid()
        {
            // Only the designer and child-added columns show, not one per table column.
            dgvList.AutoGenerateColumns = false;
            dgvList.DataSource = ShowInGrid == null ? null : ShowInGrid();
        }
        #endregion

        #region events
        /// <summary>
        /// Interfaces.DefaultShortCuts gets the key first; if it handles the key, the key is
        /// consumed here.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (!Interfaces.DefaultShortCuts(keyData, ActiveControl == null ? "" : ActiveControl.Name))
            {
                if (keyData == Keys.F3) { btnSave.PerformClick(); return true; }
                if (keyData == Keys.Insert) { btnNew.PerformClick(); return true; }
                // Enter picks a row only while the grid has focus, so Enter in the edit boxes
                // keeps its normal meaning.
                if (keyData == Keys.Enter && dgvList.Focused) { SelectRow(); return true; }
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
        /// Current row fills the edit boxes
        /// </summary>
        private void dgvList_SelectionChanged(object sender, EventArgs e)
        {
            // Does nothing without a current row, so the edit boxes keep their text.
            var r = CurrentRow();
            if (r == null) return;
            _EditCode = Convert.ToInt32(r[_KeyColumn]);
            txtCode.Text = _EditCode.ToString();
            txtName.Text = r[_NameColumn].ToString();
            // The parent is only set when the row's table really has the parent column.
            if (cmbParent.Visible && r.Table.Columns.Contains(_ParentColumn)) cmbParent.SelectedValue = r[_ParentColumn];
            // Child forms fill their own extra boxes from the row here.
            ShowRow(r);
        }

        /// <summary>
        /// Hook for children that show more fields; it runs after the code, name and parent are
        /// filled.
        /// </summary>
        protected virtual void ShowRow(DataRow r) { }

        private void dgvList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The "col" column shows a 1-based row number, so row index 0 shows 1; the header row
            // (-1) is skipped.
            if (e.RowIndex != -1 && e.ColumnIndex == dgvList.Columns["col"].Index)
                e.Value = e.RowIndex + 1;
        }

        private void dgvList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1) SelectRow();
        }

        /// <summary>
        /// Shared by double click and Enter; it does nothing when IsSelect is false.
        /// </summary>
        void SelectRow()
        {
            var r = CurrentRow();
            if (r == null || !IsSelect) return;
            SelectedCode = Convert.ToInt32(r[_KeyColumn]);
            Close();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            NewRow();
        }

        protected virtual void NewRow()
        {
            // Resetting _EditCode makes the next save an insert.
            _EditCode = -1;
            txtCode.Text = txtName.Text = "";
            (txtCode.Visible ? txtCode : txtName).Focus();
        }

        /// <summary>
        /// Inserts with no row picked, else edits it; a manual code must be a number
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // code starts as _EditCode, and a visible code box overwrites it, so typing 12 gives
            // 12 while "ab" shows the warning and stops.
            int code = _EditCode, parent = -1;
            if (txtCode.Visible && !int.TryParse(txtCode.Text.Trim(), out code))
            {
                MyMessageBox.Show("لطفا کد را صحیح وارد کنید", "خطا", MyMessageBox.Icon.Warning);
                return;
            }
            // parent stays -1 when there is no combo or nothing is chosen in it.
            if (cmbParent.Visible && cmbParent.SelectedIndex != -1) parent = Convert.ToInt32(cmbParent.SelectedValue);
            // The shared required-field check runs first, then the child's CheckRow; a false from
            // either stops the save.
            if (!Interfaces.Checkrequirements(Controls) || !CheckRow()) return;
            if (_EditCode == -1)
                SelectedCode = Insert(code, Utility.CheckTxtString(txtName.Text.Trim()), parent);
            else
            {
                // In edit mode Update receives _EditCode, not the code typed in the box.
                Update(_EditCode, Utility.CheckTxtString(txtName.Text.Trim()), parent);
                SelectedCode = _EditCode;
            }
            // The grid is rebound and the form reset to insert mode after each save.
            RefreshGrid();
            NewRow();
        }

        /// <summary>
        /// Hook for a child's extra validation before saving.
        /// </summary>
        protected virtual bool CheckRow() { return true; }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            var r = CurrentRow();
            // Needs a current row and a Delete action; the delete only happens after a Yes in the
            // confirmation box.
            if (r == null || Delete == null) return;
            if (MyMessageBox.Show("آیا این مورد حذف شود ؟", "هشدار", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.YesNo) == MyMessageBox.Result.Yes)
            {
                Delete(Convert.ToInt32(r[_KeyColumn]));
                RefreshGrid();
                NewRow();
            }
        }

        /// <summary>
        /// The designer form is not shown, so this handler's wiring cannot be confirmed here.
        /// </summary>
        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
    }
}
