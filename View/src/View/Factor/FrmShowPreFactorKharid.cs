/*
 * Loads purchase pre-invoices from PreFacCls.ShowPreFacKharids into the grid and shows their
 * creation dates in the Persian calendar. A double click passes the row's code, customer name and
 * phone to the invoice dialog, and the list is reloaded afterwards.
 */
using System;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;

namespace View.Factor
{
    /// <summary>
    /// The purchase pre-invoices waiting for approval. A double click opens one in the invoice form, where it can be accepted.
    /// </summary>
    public partial class FrmShowPreFactorKharid : Form
    {
        public FrmShowPreFactorKharid()
        {
            InitializeComponent();
        }

        private void FrmShowPreFactorKharid_Load(object sender, EventArgs e)
        {
            gridList.DataSource = PreFacCls.ShowPreFacKharids();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            gridList.DataSource = PreFacCls.ShowPreFacKharids();
        }

        private void gridList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only the CreationDate column is reformatted, and it is found by name, so its
            // position in the grid can change.
            if (e.ColumnIndex == gridList.Columns["CreationDate"].Index)
            {
                // Empty dates arrive as DBNull and are left unchanged, because Convert.ToDateTime
                // cannot cast DBNull.
                if (e.Value != DBNull.Value)
                    e.Value = Utility.ConvertToPersianDate(Convert.ToDateTime(e.Value), false);
            }
        }

        private void gridList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double click on the header gives row index -1 and is ignored.
            if (e.RowIndex < 0)
                return;
            DataGridViewRow row = gridList.Rows[e.RowIndex];
            int code = Convert.ToInt32(row.Cells["PreFacMaliCode"].Value);
            string name = row.Cells["LNameFName"].Value.ToString(), tel = row.Cells["Tel"].Value.ToString();
            ShowForms.FactorFolder.FrmFactorDialog(code, true, true, true, this, name, tel);
            // Requeries after the dialog call, so the list shows any change made there.
            gridList.DataSource = PreFacCls.ShowPreFacKharids();
        }
    }
}
