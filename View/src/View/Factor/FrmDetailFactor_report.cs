using System;
using System.Data;
using System.Linq;
using Controller;
using jalneTix.App_Data;

namespace View.Factor
{
    /// <summary>
    /// From the daily cash report: the invoices of one type (16 sales, 15 purchases) a user
    /// registered on a day; PayKind "Naghd" or "Cart" keeps only those with a cash or card part,
    /// an empty PayKind keeps all.
    /// </summary>
    public class FrmDetailFactor_report : FrmDetailFactor
    {
        #region Fields
        private readonly int _UserCode;
        private readonly DateTime _Date;
        private readonly int _FMTypeCode;
        private readonly string _PayKind;
        #endregion

        #region Contructor
        public FrmDetailFactor_report(int UserCode, DateTime Date, int FMTypeCode, string PayKind)
        {
            Text = "ریز فاکتورها";
            _UserCode = UserCode;
            _Date = Date.Date;
            _FMTypeCode = FMTypeCode;
            _PayKind = PayKind;
            lblTitle.Text = (FMTypeCode == 15 ? "فاکتورهای خرید " : "فاکتورهای فروش ") + Utility.ConvertToPersianDate(_Date);
        }
        #endregion

        #region Functions
        protected override DataTable ShowFactors()
        {
            DataTable dt = FacCls.ShowInGrid(_FMTypeCode);
            var rows = dt.Rows.OfType<DataRow>().Where(p => p["UserInsCode"] != DBNull.Value && Convert.ToInt32(p["UserInsCode"]) == _UserCode
                && p["CreationDate"] != DBNull.Value && Convert.ToDateTime(p["CreationDate"]).Date == _Date
                && (_PayKind == "" || Utility.ConvertCommaToPrice(p[_PayKind].ToString()) > 0));
            return rows.Any() ? rows.CopyToDataTable() : dt.Clone();
        }
        #endregion
    }
}
