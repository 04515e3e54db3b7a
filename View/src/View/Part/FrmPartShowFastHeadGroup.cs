/*
 * Lists the quick part head groups and lets the user add, rename or delete them, or open the
 * groups of one. txtName mirrors the selected head and supplies the name for add and rename. Each
 * change calls PartFastCls and then rebinds the grid. A current code of -1 means no head row is
 * selected and blocks rename, delete and opening groups.
 */
using System;
using System.Windows.Forms;
using jalneTix.App_Data;

namespace View.Part
{
    /// <summary>
    /// Quick part heads: name, delete, each head's groups (FrmPartShowFastGroup)
    /// </summary>
    public partial class FrmPartShowFastHeadGroup : Form
    {
        public FrmPartShowFastHeadGroup()
        {
            InitializeComponent();
        }

        private void FrmPartShowFastHeadGroup_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            dgvHead.AutoGenerateColumns = false;
            ShowGrid();
        }

        private void ShowGrid()
        {
            dgvHead.DataSource = PartFastCls.GetFastHeadGroups();
        }

        private long CurrentCode()
        {
            // Reads the hidden HCode column of the current row, so that column must stay in the
            // grid even while invisible.
            return dgvHead.CurrentRow == null ? -1 : Convert.ToInt64(dgvHead.CurrentRow.Cells["HCode"].Value);
        }

        private void dgvHead_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvHead.CurrentRow != null)
                txtName.Text = Convert.ToString(dgvHead.CurrentRow.Cells["HName"].Value);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (!Interfaces.Checkrequirements(Controls)) return;
            PartFastCls.InsertHead(txtName.Text.Trim(), "", "");
            ShowGrid();
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            if (CurrentCode() == -1 || !Interfaces.Checkrequirements(Controls)) return;
            PartFastCls.UpdateHead(CurrentCode(), txtName.Text.Trim(), "");
            ShowGrid();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (CurrentCode() == -1) return;
            if (MyMessageBox.Show("آیا میخواهید این سطر را حذف نمایید ؟", "پیغام", MyMessageBox.Icon.Question,
                    MyMessageBox.MessageType.YesNo) == MyMessageBox.Result.No) return;
            PartFastCls.DeleteHead((int)CurrentCode());
            ShowGrid();
        }

        private void btnGroups_Click(object sender, EventArgs e)
        {
            // Opens the group dialog for the selected head code, and nothing happens without a
            // selection.
            if (CurrentCode() != -1)
                Controller.ShowForms.Part.FrmKalaSarieDialog(CurrentCode());
        }

        private void dgvHead_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 is the column header, so only a double-click on a data row opens
            // the groups.
            if (e.RowIndex != -1) btnGroups.PerformClick();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
