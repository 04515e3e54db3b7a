/*
 * Lists the income and expense kinds in a grid, filters them by name as the user types, and opens
 * the edit dialog for new or changed entries. dtDarHaz holds the table last loaded by RefreshGrid,
 * and the search filter works on its default view. Each reload brings a new table whose view
 * starts unfiltered. Edit and delete act on the grid's current row, which SelectedRow supplies.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;
using static Controller.ShowForms;

namespace View.DarHaz
{
    /// <summary>
    /// The kinds of income and expense: new, edit, and delete while no document uses them.
    /// </summary>
    public partial class FrmShowDarHaz : Form
    {
        DataTable dtDarHaz = new DataTable();

        public FrmShowDarHaz()
        {
            InitializeComponent();
            // The new, edit and delete buttons and the form are handed to the permission check in
            // the constructor, before Load runs.
            Utility.CheckPermission(Enums.PermissionType.DarHazType, btnNew, btnEdit, btnDel, this);
        }

        private void FrmShowDarHaz_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            txtSearch.TxtSearch(dgvDarHaz);
            RefreshGrid();
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            // Before the first load the table has no columns, so typing sets no filter. Quotes are
            // doubled to keep the filter expression valid, e.g. a'b becomes a''b.
            if (dtDarHaz.Columns.Contains("DarHazName"))
                dtDarHaz.DefaultView.RowFilter = "DarHazName LIKE '%" + txtSearch.Text.Replace("'", "''") + "%'";
        }

        private void dgvDarHaz_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking a data row reuses the edit handler; RowIndex -1 is the header row.
            if (e.RowIndex != -1)
                btnEdit.PerformClick();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            DarHazFolder.FrmDarHazDialog(this);
            RefreshGrid();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            DataRowView r = SelectedRow();
            if (r == null) return;
            // IsHaz is read only when the table has that column; otherwise the entry opens as
            // income. The grid reloads when the returned form closes, and not at all if no form
            // comes back.
            FrmDarHaz frm = DarHazFolder.FrmDarHazDialog(Convert.ToInt32(r["DarHazTypeCode"]), r["DarHazName"].ToString(),
                r.Row.Table.Columns.Contains("IsHaz") ? r["IsHaz"].ToString() : bool.FalseString, this);
            if (frm != null)
                frm.FormClosed += (s, a) => RefreshGrid();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            DataRowView r = SelectedRow();
            if (r == null) return;
            int code = Convert.ToInt32(r["DarHazTypeCode"]);
            // A kind used by any document is not deleted. Otherwise deletion needs a Yes, and the
            // grid reloads only if Delete reports success.
            if (DarHazCls.CheckDarHazHaveSanad(code) > 0)
                MyMessageBox.Show("این نوع در اسناد به کار رفته و حذف نمی شود", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
            else if (MyMessageBox.Show("آیا این نوع حذف شود ؟", "هشدار", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.YesNo) == MyMessageBox.Result.Yes
                && DarHazCls.Delete(code))
                RefreshGrid();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }

        private DataRowView SelectedRow()
        {
            // This is null when no row is current or the row is not bound to a DataRowView, and
            // the edit and delete handlers then do nothing.
            return dgvDarHaz.CurrentRow == null ? null : dgvDarHaz.CurrentRow.DataBoundItem as DataRowView;
        }

        private void RefreshGrid()
        {
            dtDarHaz = DarHazCls.ShowDarHazInGrid();
            dgvDarHaz.DataSource = dtDarHaz;
        }
    }
}
