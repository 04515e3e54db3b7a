/*
 * Two tab positions with explicit values: First is zero, Second is one.
 */
namespace jalneTix.View.Part.BaseTarazoo
{
    public enum TabLocation
    {
        First = 0,
        Second = 1
    }
}
