/*
 * Lists the gift formulas in a grid and lets the user add, edit or delete one. After each add or
 * edit dialog closes, and after each delete, the grid is reloaded from
 * ProductCls.ShowEshantionFormula. CurrentCode reads the selected row's EshantionCode, which is
 * the key passed to the edit dialog and to the delete call.
 */
using System;
using System.Data;
using System.Windows.Forms;
using jalneTix.App_Data;

namespace View.Eshantion
{
    /// <summary>
    /// Gift formulas: add, edit, delete in the gift formula form
    /// </summary>
    public partial class FrmShowEshantionFormul : Form
    {
        public FrmShowEshantionFormul()
        {
            InitializeComponent();
        }

        private void FrmShowEshantionFormul_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            // Only the columns defined on the grid are shown; without this, every column of the
            // bound table would be added.
            dgvFormul.AutoGenerateColumns = false;
            ShowGrid();
        }

        private void ShowGrid()
        {
            dgvFormul.DataSource = ProductCls.ShowEshantionFormula();
        }

        private long CurrentCode()
        {
            // Returns -1 when there is no current row, and callers return early on that value.
            return dgvFormul.CurrentRow == null ? -1 : Convert.ToInt64(dgvFormul.CurrentRow.Cells["EshantionCode"].Value);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            new FrmEshantionFormul().ShowDialog();
            ShowGrid();
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            if (CurrentCode() == -1) return;
            new FrmEshantionFormul(CurrentCode()).ShowDialog();
            ShowGrid();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (CurrentCode() == -1) return;
            if (MyMessageBox.Show("آیا میخواهید این سطر را حذف نمایید ؟", "پیغام", MyMessageBox.Icon.Question,
                    MyMessageBox.MessageType.YesNo) == MyMessageBox.Result.No) return;
            ProductCls.DeleteEshantionFormul(CurrentCode());
            ShowGrid();
        }

        private void dgvFormul_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells have RowIndex -1, so they are ignored; a double click on a data row
            // acts like the edit button.
            if (e.RowIndex != -1) btnUp.PerformClick();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
