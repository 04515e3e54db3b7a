/*
 * Shows stored production rows in a grid from ProductCls.ShowProduction and reloads that grid
 * after each change. A new production is entered in a modal FrmProduction dialog, and a delete
 * removes the selected row by its code once the user confirms.
 */
using System;
using System.Data;
using System.Windows.Forms;
using jalneTix.App_Data;

namespace View.Product
{
    /// <summary>
    /// Production report: each product's output per day, its sales and stock; new and delete
    /// </summary>
    public partial class FrmShowProduction : Form
    {
        public FrmShowProduction()
        {
            InitializeComponent();
        }

        private void FrmShowProduction_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            // Only the designer's columns show, each bound by its DataPropertyName; extra fields
            // in the data source get no column of their own.
            dgvProduction.AutoGenerateColumns = false;
            ShowGrid();
        }

        private void ShowGrid()
        {
            dgvProduction.DataSource = ProductCls.ShowProduction();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the dialog closes, so the grid reloads only after the entry
            // is done.
            new FrmProduction(-1, false).ShowDialog();
            ShowGrid();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (dgvProduction.CurrentRow == null) return;
            if (MyMessageBox.Show("آیا میخواهید این سطر را حذف نمایید ؟", "پیغام", MyMessageBox.Icon.Question,
                    MyMessageBox.MessageType.YesNo) == MyMessageBox.Result.No) return;
            // The ProductionCode column is hidden but still holds the row's key, which is read
            // here by column name.
            ProductCls.DelProduction(Convert.ToInt32(dgvProduction.CurrentRow.Cells["ProductionCode"].Value));
            ShowGrid();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
