using UnityEngine;

namespace LuaFramework
{
    /// <summary>
    /// Framework paths and the launch modes XassetStartup reads from the command line.
    /// </summary>
    public static class Util
    {
        public static bool subGameMode = false;
        public static int subGameID = 0;
        public static int subGamePort = 0;

        public static bool autoLoginMode = false;
        public static string autoAccount = "";
        public static string autoPassword = "";

        /// <summary>
        /// The app's writable data folder, ending in "/", where downloaded bundles are kept.
        /// </summary>
        public static string DataPath
        {
            get { return Application.persistentDataPath + "/"; }
        }
    }
}
