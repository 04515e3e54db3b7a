using jalneTix.App_Data;

namespace View.Personnel
{
    /// <summary>
    /// مسیرهای پخش، هر مسیر در یک شهر؛ مسیر انتخاب شده در 'SelectedDirection' می ماند
    /// </summary>
    public class FrmShowDirection : FrmShowList
    {
        public int SelectedDirection { get { return SelectedCode; } }

        public FrmShowDirection() : base("تعریف مسیر", "DirectionCode", "Comment", false, "شهر", "CityId", "Name")
        {
            ShowInGrid = DirectionCls.ShowDirection;
            ShowParents = CityCls.ShowAllCity;
            Insert = (code, name, parent) => { DirectionCls.Insert(parent, name, AutenticationCls.usercode); return -1; };
            Update = (code, name, parent) => DirectionCls.Update(code, parent, name, AutenticationCls.usercode);
            Delete = code => DirectionCls.Delete(code, AutenticationCls.usercode);
        }
    }

    /// <summary>
    /// افزودن مسیر از فرم طرف حساب
    /// </summary>
    public class FrmDirection : FrmShowDirection
    {
    }
}
