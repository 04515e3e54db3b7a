/*
 * Lists the cheque books in a grid and lets the user add, edit or delete one. Each action works on
 * the ChDasteCode of the current row, which SelectedCode reads. Add and edit open
 * ChequeFolder.FrmChDasteDialog, and delete goes through ChDasteCls.Delete after a Yes/No prompt.
 * After any of these, RefreshGrid reloads the whole grid from ChDasteCls.ShowChDasteInGrid so it
 * shows the change.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;
using static Controller.ShowForms;

namespace View.Cheque
{
    /// <summary>
    /// The cheque books: new, edit, delete.
    /// </summary>
    public partial class FrmShowChDaste : Form
    {
        public FrmShowChDaste(bool select)
        {
            InitializeComponent();
            // This runs after InitializeComponent because the three buttons passed to
            // CheckPermission only exist once the designer has created them.
            Utility.CheckPermission(Enums.PermissionType.ChDaste, btnNew, btnEdit, btnDel, this);
        }

        private void FrmShowChDaste_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            RefreshGrid();
        }

        private void dgvChDaste_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the column header, so a header double-click does nothing, while a
            // row double-click follows the same guarded path as the Edit button.
            if (e.RowIndex != -1)
                btnEdit.PerformClick();
        }

        private void dgvChDaste_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (dgvChDaste.Columns[e.ColumnIndex].Name == "CreationDate" && e.Value != DBNull.Value)
                e.Value = Utility.ConvertToPersianDate(Convert.ToDateTime(e.Value), false);
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // A new book passes 0 and false, where Edit passes the selected code and true.
            ChequeFolder.FrmChDasteDialog(0, false);
            RefreshGrid();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Without this guard, an empty grid would send -1 into the dialog.
            if (SelectedCode() == -1) return;
            ChequeFolder.FrmChDasteDialog(SelectedCode(), true);
            RefreshGrid();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (SelectedCode() == -1) return;
            // The delete and the reload run only on Yes; any other answer leaves the data and the
            // grid unchanged.
            if (MyMessageBox.Show("آیا این دسته چک حذف شود ؟", "هشدار", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.YesNo) == MyMessageBox.Result.Yes)
            {
                ChDasteCls.Delete(SelectedCode());
                RefreshGrid();
            }
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }

        private int SelectedCode()
        {
            // The method returns -1 when there is no current row, for example in an empty grid, or
            // when the row is not backed by a DataRowView.
            DataRowView r = dgvChDaste.CurrentRow == null ? null : dgvChDaste.CurrentRow.DataBoundItem as DataRowView;
            return r == null ? -1 : Convert.ToInt32(r["ChDasteCode"]);
        }

        private void RefreshGrid()
        {
            dgvChDaste.DataSource = ChDasteCls.ShowChDasteInGrid();
        }
    }
}
