/*
 * Holds compiled-in settings. GetVersionURL picks a version-check endpoint by NetworkType and
 * returns null for any value other than 0 or 1.
 */
using UnityEngine;

/// <summary>
/// 游戏静态编译进去的配置信息
/// </summary>
public class AppStaticConfig
{
    /// <summary>
    /// 这个不用改
    /// </summary>
    public static int Version = 1;

    /// <summary>
    /// 标识不同渠道包
    /// </summary>
    public static int ChannelID = 0;

    /// <summary>
    /// 标识不同的网络类型，测试用
    /// </summary>
    public static int NetworkType = 0;

    public static bool SubGameMode = false;

    public static string GetVersionURL()
    {
        // Example: NetworkType 1 gives the second URL, and 2 falls through to null.
        switch (NetworkType)
        {
            case 0: return "http://192.168.0.111:8193/api/Version/index";
            case 1: return "https://version-api.example:8193/api/Version/index";
        }

        return null;
    }
}
