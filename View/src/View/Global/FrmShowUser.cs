/*
 * Shows the users from UserCls.ShowInGrid in a read-only grid, filters them by name as the search
 * box changes, and opens the user dialog to add or edit one. The loaded table is kept in dtUser so
 * the filter can work on its DefaultView. RefreshGrid replaces the table, rebinds the grid and
 * reapplies the current search text, so a search stays in place after add, edit and delete.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Controller;
using static Controller.Enums;
using jalneTix.App_Data;

namespace View.Global
{
    /// <summary>
    /// Lists the program's users; FrmUser adds or edits one.
    /// </summary>
    public partial class FrmShowUser : Form
    {
        /// <summary>
        /// Starts with no columns, so the search handler does nothing until the first load fills
        /// this table.
        /// </summary>
        DataTable dtUser = new DataTable();

        public FrmShowUser()
        {
            InitializeComponent();
            Utility.CheckPermission(PermissionType.User, btnAdd, btnUp, btnDel, this);
        }

        private void FrmShowUser_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            dgvUser.AutoGenerateColumns = false;
            RefreshGrid();
        }

        private void dgvUser_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == dgvUser.Columns["Col"].Index)
                dgvUser.Rows[e.RowIndex].Cells["Col"].Value = e.RowIndex + 1;
        }

        private void dgvUser_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1) btnUp.PerformClick();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Code 0 is passed for a new user, while editing passes the selected row's code.
            ShowForms.GlobalFolder.FrmUserDialog(0, this);
            RefreshGrid();
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            if (dgvUser.CurrentRow == null) return;
            ShowForms.GlobalFolder.FrmUserDialog(Convert.ToInt32(dgvUser.CurrentRow.Cells["UserCode"].Value), this);
            RefreshGrid();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (dgvUser.CurrentRow == null) return;
            if (MyMessageBox.Show("آیا این کاربر حذف شود ؟", "هشدار", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.YesNo) == MyMessageBox.Result.Yes)
            {
                // Delete reports failure by returning false; the grid is then left as it is and a
                // message is shown.
                if (UserCls.Delete(Convert.ToInt32(dgvUser.CurrentRow.Cells["UserCode"].Value)))
                    RefreshGrid();
                else
                    MyMessageBox.Show("امکان حذف این کاربر وجود ندارد", "خطا", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.OK);
            }
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            if (!dtUser.Columns.Contains("NameUr")) return;
            // Single quotes are doubled so the typed text stays inside the filter's string
            // literal: typing O'B gives NameUr like '%O''B%'.
            dtUser.DefaultView.RowFilter = "NameUr like '%" + txtSearch.Text.Replace("'", "''") + "%'";
        }

        void RefreshGrid()
        {
            dtUser = UserCls.ShowInGrid();
            dgvUser.DataSource = dtUser.DefaultView;
            // Reapplies the search text to the new view; the handler uses neither argument.
            txtSearch_TextChanged(null, null);
        }
    }
}
