using System;
using System.Data;
using System.Linq;
using Controller;
using jalneTix.App_Data;

namespace View.Mali
{
    /// <summary>
    /// Every invoice and voucher of one day with how it was paid: the totals of cash, card and
    /// cheque.
    /// </summary>
    public class FrmDailyMaliUserAll : FrmDailyMaliKol
    {
        public FrmDailyMaliUserAll()
        {
            ShowSums = true;
            Text = "گردش حساب روزانه کلیه عملیات ها";
        }

        protected override DataTable ShowDay(DateTime date)
        {
            DataTable dt = MaliCls.GetAll();
            if (dt.Columns.Contains("CreationDate"))
                dt = dt.Rows.OfType<DataRow>().Where(p => p["CreationDate"] != DBNull.Value && Convert.ToDateTime(p["CreationDate"]).Date == date.Date).CopyToDataTable(dt);
            return dt;
        }
    }
}
