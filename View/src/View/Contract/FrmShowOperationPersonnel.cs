using System;
using jalneTix.App_Data;
using View.Personnel;

namespace View.Contract
{
    /// <summary>
    /// Monthly personnel performance; new and edit open its form
    /// </summary>
    public class FrmShowOperationPersonnel : FrmShowRecords
    {
        public FrmShowOperationPersonnel() : base("عملکرد پرسنل")
        {
            AddColumn("OperationCode", "کد", 30);
            AddColumn("LNameFName", "پرسنل", 100);
            AddColumn("ContractCode", "قرارداد", 35);
            AddColumn("MonthStr", "ماه", 40);
            AddColumn("YearOperation", "سال", 35);
            AddColumn("TotalSalary", "خالص پرداختی", 55);
            SearchColumns = new[] { "LNameFName", "MonthStr", "YearOperation" };
            ShowInGrid = PayTypeCls.ShowOperationPersonel;
            NewRecord = () => new FrmOperationPersonnel().Enter(20);
            EditRecord = r => new FrmOperationPersonnel(Convert.ToInt32(r["OperationCode"])).Enter(30, true);
        }
    }
}
