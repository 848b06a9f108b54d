namespace Telepathy.Protocols
{
    /// <summary>
    /// Kind of a MessageBase. Its value has to fit the 2 header bytes, which MessageBase checks.
    /// </summary>
    public enum HeaderType
    {
        Content
    }
}
