/*
 * Lets the user keep a list of barcode prefixes, each with a yes/no flag, shown in a grid. Add
 * stores the trimmed text and the check box's state. Delete removes the selected row after a
 * Yes/No warning. Both then call RefreshGrid, which rebinds the grid so it shows the stored list
 * again.
 */
using System;
using System.Windows.Forms;
using jalneTix.App_Data;
using View;

namespace jalneTix.View.PriFixBarCodeVazni
{
    /// <summary>
    /// The prefixes by which a scale's barcode is told apart, and whether it carries a weight.
    /// </summary>
    public partial class FrmShowPriFixBarCodeVazni : Form
    {
        public FrmShowPriFixBarCodeVazni()
        {
            InitializeComponent();
        }

        private void FrmShowPriFixBarCodeVazni_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            // Only the columns set in the designer show. The delete handler reads the cell named
            // PriFixCode, so that column must stay in the grid.
            dgvPriFix.AutoGenerateColumns = false;
            RefreshGrid();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (!Interfaces.Checkrequirements(Controls)) return;
            PriFixBarCodeVazniCls.InsertScale(txtPriFix.Text.Trim(), chIsVazni.Checked);
            txtPriFix.Text = "";
            RefreshGrid();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (dgvPriFix.CurrentRow == null) return;
            if (MyMessageBox.Show("آیا این مورد حذف شود ؟", "هشدار", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.YesNo) != MyMessageBox.Result.Yes) return;
            PriFixBarCodeVazniCls.DeletePriFix(Convert.ToInt32(dgvPriFix.CurrentRow.Cells["PriFixCode"].Value));
            RefreshGrid();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }

        void RefreshGrid()
        {
            dgvPriFix.DataSource = PriFixBarCodeVazniCls.ShowInGrid();
        }
    }
}
