/*
 * Three time-of-day values, implicitly numbered 0, 1 and 2 in declared order.
 */
namespace jalneTix.View.Pakhsh
{
    public enum TimeType
    {
        Mornning,Afternoon,Night
    }
}
