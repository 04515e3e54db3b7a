using System;
using System.Data;
using System.Linq;
using Controller;
using jalneTix.App_Data;

namespace View.Factor
{
    /// <summary>
    /// Main menu: the guaranty list: the sale invoices that carry a guaranty date. A double click opens the invoice for viewing.
    /// </summary>
    public class FrmGarantyList : FrmDetailFactor
    {
        public FrmGarantyList()
        {
            Text = "فاکتورهای دارای گارانتی";
            lblTitle.Text = "فاکتورهای فروش دارای تاریخ گارانتی";
            gridList.CellDoubleClick += gridList_CellDoubleClick;
        }

        protected override DataTable ShowFactors()
        {
            DataTable dt = FacCls.ShowInGrid((int)Enums.FacType.Forosh);
            var rows = dt.Rows.OfType<DataRow>().Where(p => p["GarantyDate"] != DBNull.Value && p["GarantyDate"].ToString() != "");
            return rows.Any() ? rows.CopyToDataTable() : dt.Clone();
        }
    }
}
