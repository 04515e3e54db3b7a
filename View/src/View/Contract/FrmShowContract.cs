using System;
using jalneTix.App_Data;
using View.Personnel;

namespace View.Contract
{
    /// <summary>
    /// Personnel contracts; new and edit open the contract form
    /// </summary>
    public class FrmShowContract : FrmShowRecords
    {
        public FrmShowContract() : base("قراردادها")
        {
            AddColumn("ContractCode", "شماره قرارداد", 35);
            AddColumn("PersonnelCodeManual", "کد پرسنلی", 35);
            AddColumn("LNameFName", "پرسنل", 100);
            AddColumn("SalaryBase", "حقوق پایه", 50);
            AddColumn("Description", "توضیحات", 90);
            SearchColumns = new[] { "LNameFName", "PersonnelCodeManual", "ContractCode" };
            ShowInGrid = PayTypeCls.ShowContract;
            NewRecord = () => new FrmContract(-1, dgvList.Rows.Count + 1).Enter(20);
            EditRecord = r => new FrmContract(Convert.ToInt32(r["ContractCode"])).Enter(30);
        }
    }
}
