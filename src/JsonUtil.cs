/// <summary>
/// Reads one named member of a LitJson object as a string, int or bool. Each getter looks the key
/// up, converts the value, and falls back to null, 0 or false when the value is null. If the lookup
/// or the conversion throws, the exception is logged through Unity and the same fallback is
/// returned, so callers never see an exception.
/// </summary>
public class JsonUtil
{
    /// <summary>
    /// 向LUA提供读取JSON数据的方法
    /// </summary>
    public static string GetString(LitJson.JsonData jsonData, string name)
    {
        try
        {
            var value = jsonData[name];
            // A null member is not treated as an error: it skips the log and falls through to the
            // fallback.
            if(value != null)
            {
                return value.ToString();
            }
        }
        catch(System.Exception exception)
        {
            UnityEngine.Debug.LogException(exception);
        }
        return null;
    }
    
    public static int GetInt(LitJson.JsonData jsonData, string name)
    {
        try
        {
            var value = jsonData[name];
            if(value != null)
            {
                // If the explicit JsonData conversion throws, the catch below logs it and 0 is
                // returned.
                return (int)value;
            }
        }
        catch(System.Exception exception)
        {
            UnityEngine.Debug.LogException(exception);
        }
        return 0;
    }

    public static bool GetBool(LitJson.JsonData jsonData, string name)
    {
        try
        {
            var value = jsonData[name];
            if(value != null)
            {
                return (bool)value;
            }
        }
        catch(System.Exception exception)
        {
            UnityEngine.Debug.LogException(exception);
        }
        return false;
    }
}
