/*
 * Binds the shared list form to the area calls in CityCls, with a name only and no parent list.
 */
using jalneTix.App_Data;

namespace View.Personnel
{
    /// <summary>
    /// Area setup
    /// </summary>
    public class FrmShowArea : FrmShowList
    {
        public FrmShowArea() : base("تعریف منطقه", "AreaCode", "AreaName")
        {
            ShowInGrid = CityCls.ShowAreaInGrid_Combo;
            // Code and parent are ignored, and the lambda returns -1 rather than a code.
            Insert = (code, name, parent) => { CityCls.InsertArea(name); return -1; };
            Update = (code, name, parent) => CityCls.UpdateArea(code, name);
            Delete = CityCls.DeleteArea;
        }
    }
}
