using jalneTix.App_Data;
using View.Personnel;

namespace View.Contract
{
    /// <summary>
    /// انواع پرداخت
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
    /// افزودن نوع پرداخت از فرم قرارداد؛ نوع ذخیره یا انتخاب شده در 'PayType_Code' می ماند
    /// </summary>
    public class FrmPayType : FrmShowPayType
    {
        public int PayType_Code { get { return SelectedCode; } }
    }
}
