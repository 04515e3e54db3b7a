/*
 * Shows the cash boxes in a grid, filters them by name as the user types, and opens dialogs to
 * add, edit or report on the selected box, or deletes it after confirmation. Each change goes
 * through RefreshGrid, which replaces dtCash with a freshly loaded table and rebinds the grid. The
 * search filter is set on dtCash's DefaultView, so it applies to whichever table is current when
 * the text changes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;
using static Controller.ShowForms;

namespace View.Cash
{
    /// <summary>
    /// The cash boxes: new, edit, delete and the report of one box.
    /// </summary>
    public partial class FrmShowCash : Form
    {
        DataTable dtCash = new DataTable();

        public FrmShowCash()
        {
            InitializeComponent();
            Utility.CheckPermission(Enums.PermissionType.Cash, btnNew, btnEdit, btnDel, this);
        }

        private void FrmShowCash_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            txtSearch.TxtSearch(dgvCash);
            RefreshGrid();
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            // Single quotes are doubled so they stay inside the filter's string literal: typing
            // ab'c gives CashName LIKE '%ab''c%'.
            dtCash.DefaultView.RowFilter = "CashName LIKE '%" + txtSearch.Text.Replace("'", "''") + "%'";
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            CashFolder.FrmCashDialog();
            RefreshGrid();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            DataRowView r = SelectedRow();
            if (r == null) return;
            // The opening balance is run through ConvertCommaToPrice and then ConvertToPrice
            // before being passed to the edit dialog, along with the name, code and IsCash flag.
            CashFolder.FrmCashDialog(r["CashName"].ToString(), Convert.ToInt32(r["CashCode"]), Utility.ConvertToPrice(Utility.ConvertCommaToPrice(r["MojodiFirst"])), Convert.ToBoolean(r["IsCash"]));
            RefreshGrid();
        }

        private void dgvCash_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the column header row, so double-clicking a header does not open
            // the edit dialog.
            if (e.RowIndex != -1)
                btnEdit.PerformClick();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            DataRowView r = SelectedRow();
            if (r == null) return;
            // Because of the short-circuit &&, Delete is called only after the user answers Yes,
            // and the grid reloads only when Delete returns true.
            if (MyMessageBox.Show("آیا این صندوق حذف شود ؟", "هشدار", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.YesNo) == MyMessageBox.Result.Yes
                && CashCls.Delete(Convert.ToInt32(r["CashCode"])))
                RefreshGrid();
        }

        private void btnReport_Click(object sender, EventArgs e)
        {
            DataRowView r = SelectedRow();
            if (r != null)
                CashFolder.FrmReportCashDialog(Convert.ToInt32(r["CashCode"]));
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }

        private DataRowView SelectedRow()
        {
            // Returns null when no row is current or the bound item is not a DataRowView, and
            // every caller then does nothing.
            return dgvCash.CurrentRow == null ? null : dgvCash.CurrentRow.DataBoundItem as DataRowView;
        }

        private void RefreshGrid()
        {
            dtCash = CashCls.ShowCashInGrid();
            dgvCash.DataSource = dtCash;
        }
    }
}
