/*
 * Daily sale modes; Manual is 0, so it is the default.
 */
namespace DrabeRix
{
    public enum DailySaleStatus
    {
        Manual = 0,
        ByRTC = 1,
        ManualAndRTC = 2
    }
}
