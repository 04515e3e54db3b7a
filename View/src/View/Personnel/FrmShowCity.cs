/*
 * Binds the shared list form to the city calls in CityCls, with states as the parent list and a
 * code the user types. Insert, update and delete pass AutenticationCls.usercode.
 */
using jalneTix.App_Data;

namespace View.Personnel
{
    /// <summary>
    /// Cities of a state; the user gives the code
    /// </summary>
    public class FrmShowCity : FrmShowList
    {
        public FrmShowCity() : base("تعریف شهر", "CityId", "Name", true, "استان", "StateId", "State")
        {
            ShowInGrid = CityCls.ShowAllCity;
            ShowParents = CityCls.ShowAllStates;
            // Returns the code the user typed once the insert is done.
            Insert = (code, name, parent) => { CityCls.Insert(code, parent, name, AutenticationCls.usercode); return code; };
            Update = (code, name, parent) => CityCls.Update(code, parent, name, AutenticationCls.usercode);
            Delete = code => CityCls.Delete(code, AutenticationCls.usercode);
        }
    }
}
