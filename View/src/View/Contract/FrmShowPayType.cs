using jalneTix.App_Data;
using View.Personnel;

namespace View.Contract
{
    /// <summary>
    /// Pay types
    /// </summary>
    public class FrmShowPayType : FrmShowList
    {
        public FrmShowPayType() : base("نوع پرداخت", "PayTypeCode", "Name")
        {
            ShowInGrid = PayTypeCls.ShowPayType;
            Insert = (code, name, parent) => PayTypeCls.Insert(name);
            Update = (code, name, parent) => PayTypeCls.Update(code, name);
            Delete = code => PayTypeCls.Delete(code);
        }
    }

    /// <summary>
    /// Adds a pay type via the contract form; saved or picked, it is in 'PayType_Code'
    /// </summary>
    public class FrmPayType : FrmShowPayType
    {
        public int PayType_Code { get { return SelectedCode; } }
    }
}
