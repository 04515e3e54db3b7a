using jalneTix.App_Data;
using View.Personnel;

namespace View.Contract
{
    /// <summary>
    /// Contract type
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
    /// Adds a contract type via the contract form; saved or picked, it is in 'ContractType_Code'
    /// </summary>
    public class FrmContractType : FrmShowContractType
    {
        public int ContractType_Code { get { return SelectedCode; } }
    }
}
