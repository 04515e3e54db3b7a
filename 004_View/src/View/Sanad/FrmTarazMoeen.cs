using System;
using System.Data;
using jalneTix.App_Data;

namespace View.Sanad
{
    /// <summary>
    /// The trial balance of the subsidiary accounts under one general account.
    /// </summary>
    public class FrmTarazMoeen : FrmTarazKol
    {
        public FrmTarazMoeen()
        {
            ByKol = true;
            Text = "تراز معین";
        }

        protected override DataTable ShowTaraz(int fromSCode, int toSCode, DateTime fromDate, DateTime toDate)
        {
            return ReportSanadCls.ShowTarazMoeen(KolCode, fromSCode, toSCode, fromDate, toDate);
        }
    }
}
