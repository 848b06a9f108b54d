/// <summary>
/// Notification data handed to Lua through Action&lt;NotiData&gt;. The project's code reads none
/// of its members.
/// </summary>
public class NotiData
{
}
