/*
 * Three location form modes, implicitly numbered 0, 1 and 2 in declared order.
 */
namespace jalneTix.View.Pakhsh.Location
{
    public enum FormLocationState
    {
        SelectPoint,PolyGon,Route
    }
}
