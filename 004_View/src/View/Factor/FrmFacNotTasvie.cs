using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;

namespace View.Factor
{
    /// <summary>
    /// Main window's link to the unsettled invoices: the sale invoices sold on credit that are not settled yet (IsTasvie not set). A double click opens the invoice for viewing.
    /// </summary>
    public partial class FrmFacNotTasvie : Form
    {
        public FrmFacNotTasvie()
        {
            InitializeComponent();
        }

        private void FrmFacNotTasvie_Load(object sender, EventArgs e)
        {
            DataTable dt = FacCls.ShowInGrid((int)Enums.FacType.Forosh, 0, " AND FacMali.IsTasvie = 0 ");
            var rows = dt.Rows.OfType<DataRow>().Where(p => Utility.ConvertCommaToPrice(p["Nesie"].ToString()) > 0);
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
