/*
 * Two display modes with explicit values: ByUCs is zero, ByGrid is one.
 */
namespace jalneTix.View.Part.BaseTarazoo
{
    public enum FormShowState
    {
        ByUCs = 0, ByGrid = 1
    }
}
