using System;
using System.Data;
using System.Linq;
using Controller;
using jalneTix.App_Data;

namespace View.Factor
{
    /// <summary>
    /// Main window's link to the unsettled invoices: the sale invoices sold on credit that are not settled yet (IsTasvie not set). A double click opens the invoice for viewing.
    /// </summary>
    public class FrmFacNotTasvie : FrmDetailFactor
    {
        public FrmFacNotTasvie()
        {
            Text = "فاکتورهای تسویه نشده";
            lblTitle.Text = "فاکتورهای فروش نسیه تسویه نشده";
            gridList.CellDoubleClick += gridList_CellDoubleClick;
        }

        protected override DataTable ShowFactors()
        {
            DataTable dt = FacCls.ShowInGrid((int)Enums.FacType.Forosh, 0, " AND FacMali.IsTasvie = 0 ");
            var rows = dt.Rows.OfType<DataRow>().Where(p => Utility.ConvertCommaToPrice(p["Nesie"].ToString()) > 0);
            return rows.Any() ? rows.CopyToDataTable() : dt.Clone();
        }
    }
}
