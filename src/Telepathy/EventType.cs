/*
 * Defines three event kinds, numbered by position: Connected = 0, Data = 1, Disconnected = 2.
 */
namespace Telepathy
{
    public enum EventType
    {
        Connected,
        Data,
        Disconnected
    }
}
