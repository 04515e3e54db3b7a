/*
 * Lists the rows KasriEzafatCls.ShowInGrid returns, with the grid's columns generated from the
 * data, and deletes the selected row after a Yes answer. Both loading and each delete go through
 * RefreshGrid, so the grid is rebound to a fresh query rather than edited in place. Cell
 * formatting shows CreationDate as a Persian date.
 */
using System;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;

namespace View.Global
{
    /// <summary>
    /// The recorded shortages and surpluses of the cash desks (KasriEzafatCls); they are entered
    /// when a desk is settled in the branch report (FrmKasriEzafat).
    /// </summary>
    public partial class FrmShowKasriEzafat : Form
    {
        public FrmShowKasriEzafat()
        {
            InitializeComponent();
        }

        private void FrmShowKasriEzafat_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            dgvKasriEzafat.AutoGenerateColumns = true;
            RefreshGrid();
        }

        private void dgvKasriEzafat_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // DBNull dates are left unconverted, so they do not reach Convert.ToDateTime.
            if (dgvKasriEzafat.Columns[e.ColumnIndex].Name == "CreationDate" && e.Value != DBNull.Value)
                e.Value = Utility.ConvertToPersianDate(Convert.ToDateTime(e.Value), false);
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            // With generated columns, KasriEzafatCode exists only if the query returns it; without
            // that column or a current row, the delete does nothing.
            if (dgvKasriEzafat.CurrentRow == null || !dgvKasriEzafat.Columns.Contains("KasriEzafatCode")) return;
            if (MyMessageBox.Show("آیا این مورد حذف شود ؟", "هشدار", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.YesNo) == MyMessageBox.Result.Yes)
            {
                KasriEzafatCls.Delete(Convert.ToInt32(dgvKasriEzafat.CurrentRow.Cells["KasriEzafatCode"].Value));
                RefreshGrid();
            }
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }

        void RefreshGrid()
        {
            dgvKasriEzafat.DataSource = KasriEzafatCls.ShowInGrid();
        }
    }
}
