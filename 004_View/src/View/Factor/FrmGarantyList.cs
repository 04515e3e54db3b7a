using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;

namespace View.Factor
{
    /// <summary>
    /// Main menu: the guaranty list: the sale invoices that carry a guaranty date. A double click opens the invoice for viewing.
    /// </summary>
    public partial class FrmGarantyList : Form
    {
        public FrmGarantyList()
        {
            InitializeComponent();
        }

        private void FrmGarantyList_Load(object sender, EventArgs e)
        {
            DataTable dt = FacCls.ShowInGrid((int)Enums.FacType.Forosh);
            var rows = dt.Rows.OfType<DataRow>().Where(p => p["GarantyDate"] != DBNull.Value && p["GarantyDate"].ToString() != "");
            gridList.DataSource = rows.Any() ? rows.CopyToDataTable() : dt.Clone();
        }

        private void gridList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            ShowForms.FactorFolder.FrmFactorDialog(Convert.ToInt32(gridList.Rows[e.RowIndex].Cells["FacMaliCode"].Value), false, false, false, this);
        }
    }
}
