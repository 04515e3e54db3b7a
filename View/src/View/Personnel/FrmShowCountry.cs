/*
 * Binds the shared list form to the country calls in CityCls, with a code the user types and no
 * parent list.
 */
using jalneTix.App_Data;

namespace View.Personnel
{
    /// <summary>
    /// Countries; the user gives the code
    /// </summary>
    public class FrmShowCountry : FrmShowList
    {
        public FrmShowCountry() : base("تعریف کشور", "CountryId", "CountryName", true)
        {
            ShowInGrid = CityCls.ShowCountryInGrid_Combo;
            // The parent argument is ignored, and the typed code is returned after the insert.
            Insert = (code, name, parent) => { CityCls.InsertCountry(code, name, AutenticationCls.usercode); return code; };
            Update = (code, name, parent) => CityCls.UpdateCountry(code, name, AutenticationCls.usercode);
            // Passed as a method group, so unlike insert and update it sends no user code.
            Delete = CityCls.DeleteCountry;
        }
    }
}
