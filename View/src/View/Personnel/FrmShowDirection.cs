using jalneTix.App_Data;

namespace View.Personnel
{
    /// <summary>
    /// Delivery routes, each in a city; the picked one stays in 'SelectedDirection'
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
    /// Add route via customer form
    /// </summary>
    public class FrmDirection : FrmShowDirection
    {
    }
}
