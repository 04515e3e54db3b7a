/*
 * States a client can be in; the default 0 names neither.
 */
namespace DrabeRix
{
    public enum ClientStatus
    {
        Live = 1,
        Config = 2
    }
}
