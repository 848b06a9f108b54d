/// <summary>
/// 运行时动态加载的配置，来自部署服务器
/// </summary>
public class AppDynamicConfig
{
    /// <summary>
    /// 更新服务器地址(IP或域名)
    /// </summary>
    public static string update_url     // 保存资源的服务器
        = null;

    /// <summary>
    /// Copied from LuaFramework.AppConst.ServerIp when AppLauncher.StartCheckUpdate runs, after any
    /// tunnel override has been applied.
    /// </summary>
    public static string server_addr    // 链接的服务器IP地址
        = null;

    /// <summary>
    /// Copied from LuaFramework.AppConst.ServerPort in StartCheckUpdate; it stays 0 until then.
    /// </summary>
    public static int server_port   // 链接的服务器端口
        = 0;

    /// <summary>
    /// StartCheckUpdate always resets this to an empty string, whatever the config held.
    /// </summary>
    public static string web_url        // web访问地址
        = null;

    /// <summary>
    /// Only the config value "1" makes this true; it also switches Unity and xasset logging.
    /// </summary>
    public static bool is_debug     // 是否是DEBUG模式
        = false;

    /// <summary>
    /// StartCheckUpdate always sets this to false.
    /// </summary>
    public static bool is_under_review    // 是否是为审核而变色的版本
        = false;

    public static bool is_report        // 是否提交报告
        = false;

    public static string report_url     // 报告服务器
        = null;

    ////////////////////////////////////////////////////////////

    public static bool is_test         // 是否是测试模式
        = false;
}
