/*
 * Defines states under a chosen country, with the user typing each state code.
 */
using jalneTix.App_Data;

namespace View.Personnel
{
    /// <summary>
    /// States of a country; the user gives the code
    /// </summary>
    public class FrmShowState : FrmShowList
    {
        public FrmShowState() : base("تعریف استان", "StateId", "State", true, "کشور", "CountryId", "CountryName")
        {
            ShowInGrid = CityCls.ShowAllStates;
            ShowParents = StateCls.ShowAllCountry;
            // Insert returns the typed code, so after a save SelectedCode holds the new state's
            // code.
            Insert = (code, name, parent) => { CityCls.InsertState(code, parent, name, AutenticationCls.usercode); return code; };
            Update = (code, name, parent) => CityCls.UpdateState(code, parent, name, AutenticationCls.usercode);
            Delete = CityCls.DeleteState;
        }
    }
}
