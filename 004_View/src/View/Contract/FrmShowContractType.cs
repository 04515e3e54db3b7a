using jalneTix.App_Data;
using View.Personnel;

namespace View.Contract
{
    /// <summary>
    /// انواع قرارداد
    /// </summary>
    public class FrmShowContractType : FrmShowList
    {
        public FrmShowContractType() : base("نوع قرارداد", "ContractTypeCode", "Name")
        {
            ShowInGrid = PayTypeCls.ShowContractTypes;
            Insert = (code, name, parent) => PayTypeCls.InsertContractType(name, false);
            Update = (code, name, parent) => PayTypeCls.UpdateContractType(code, name);
            Delete = code => PayTypeCls.DeleteContractType(code);
        }
    }

    /// <summary>
    /// افزودن نوع قرارداد از فرم قرارداد؛ نوع ذخیره یا انتخاب شده در 'ContractType_Code' می ماند
    /// </summary>
    public class FrmContractType : FrmShowContractType
    {
        public int ContractType_Code { get { return SelectedCode; } }
    }
}
