namespace LuaFramework
{
    /// <summary>
    /// Framework settings shared at run time; the launchers fill them from the remote config.
    /// </summary>
    public static class AppConst
    {
        // Lua files come from bundles rather than loose files (LuaFileUtils.beZip).
        public static bool LuaBundleMode = false;

        // Tunnel SDK ("Dun"): switched on by the config, started once.
        public static bool IsOpenDun = false;
        public static string DunAccessKey = "";
        public static string DunUuid = "";
        public static bool IsInitDun = false;

        public static string ServerIp = "";
        public static int ServerPort = 0;
        public static string RechargeUrl = "";

        public static string WeChatAppId = "";
        public static string WeChatSecret = "";
        public static string WeChatUniversalLink = "";

        // Key and port asked of the tunnel SDK for the update-config address; 0 means none.
        public static int UpdateUrlPort = 0;

        // Set from the SDK's init callback.
        public static bool IsEmulator = false;
    }
}
