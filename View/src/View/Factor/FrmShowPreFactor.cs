/*
 * Loads sale pre-invoices from PreFacCls.ShowPreFacs into the grid. The grid is reloaded on load,
 * on refresh, and after a pre-invoice has been opened from the list.
 */
using System;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;

namespace View.Factor
{
    /// <summary>
    /// The sale pre-invoices. A double click opens one in the invoice form, where it can be accepted.
    /// </summary>
    public partial class FrmShowPreFactor : Form
    {
        public FrmShowPreFactor()
        {
            InitializeComponent();
        }

        private void FrmShowPreFactor_Load(object sender, EventArgs e)
        {
            gridList.DataSource = PreFacCls.ShowPreFacs();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            gridList.DataSource = PreFacCls.ShowPreFacs();
        }

        private void gridList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double click on the column header gives row index -1, and Rows[-1] would throw, so
            // header clicks are ignored.
            if (e.RowIndex < 0)
                return;
            DataGridViewRow row = gridList.Rows[e.RowIndex];
            // The code, customer name and phone are read from cells of the bound table by column
            // name, not by position.
            int code = Convert.ToInt32(row.Cells["PreFacMaliCode"].Value);
            string name = row.Cells["LNameFName"].Value.ToString(), tel = row.Cells["Tel"].Value.ToString();
            ShowForms.FactorFolder.FrmFactorDialog(code, true, true, false, this, name, tel);
            // Reloads once the dialog call returns, so the list shows any change made there.
            gridList.DataSource = PreFacCls.ShowPreFacs();
        }
    }
}
