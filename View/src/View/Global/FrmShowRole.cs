/*
 * Shows the user types returned by RoleCls.ShowUserType in a read-only grid, and lets the user add
 * one, delete one or open the rights of one. The add and delete buttons re-read the whole list
 * through RefreshGrid. The hidden UserTypeCode column holds the key that the rights dialog and the
 * delete call receive.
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
    /// Lists the user types (roles); a new one is added through FrmAddRole and the rights of one
    /// are set in FrmDefineRole.
    /// </summary>
    public partial class FrmShowRole : Form
    {
        public FrmShowRole()
        {
            InitializeComponent();
            Utility.CheckPermission(PermissionType.RoleUser, btnAdd, btnUp, btnDel, this);
        }

        private void FrmShowRole_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            // Set before RefreshGrid binds the data, so only the designer's columns show, each
            // filled through its DataPropertyName.
            dgvRole.AutoGenerateColumns = false;
            RefreshGrid();
        }

        private void dgvRole_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The number comes from the row's position, not from the data: row 0 shows 1, so
            // numbering stays consecutive after any refresh.
            if (e.ColumnIndex == dgvRole.Columns["Col"].Index)
                dgvRole.Rows[e.RowIndex].Cells["Col"].Value = e.RowIndex + 1;
        }

        private void dgvRole_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Index -1 is the header row, so double-clicking a header opens nothing.
            if (e.RowIndex != -1) btnUp.PerformClick();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            new FrmAddRole().ShowDialog();
            RefreshGrid();
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            if (dgvRole.CurrentRow == null) return;
            // Unlike add and delete, this does not re-read the grid after the dialog closes.
            new FrmDefineRole(Convert.ToInt32(dgvRole.CurrentRow.Cells["UserTypeCode"].Value)).ShowDialog();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (dgvRole.CurrentRow == null) return;
            if (MyMessageBox.Show("آیا این نقش حذف شود ؟", "هشدار", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.YesNo) == MyMessageBox.Result.Yes)
            {
                RoleCls.Delete(Convert.ToInt32(dgvRole.CurrentRow.Cells["UserTypeCode"].Value));
                RefreshGrid();
            }
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }

        void RefreshGrid()
        {
            dgvRole.DataSource = RoleCls.ShowUserType();
        }
    }
}
