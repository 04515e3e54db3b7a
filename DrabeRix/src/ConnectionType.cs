/*
 * Ways to connect, numbered 1 to 3; the default 0 names none.
 */
namespace DrabeRix
{
    public enum ConnectionType
    {
        Wireless = 1,
        Com = 2,
        wire = 3,
    }
}
