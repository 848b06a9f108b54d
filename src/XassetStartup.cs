/*
 * Unity startup component. Start reads command-line arguments into the LuaFramework.Util mode
 * flags and quits if subgame mode disagrees with the static config. It then fills AppDynamicConfig
 * with fixed defaults, applies the logging filter and download URL, and runs StartAsset.
 * StartAsset prepares the asset system, waits for Versions.InitializeAsync, then calls
 * AppFacade.Instance.StartUp. GetVersionCrt is a second path: it posts the version and channel,
 * retries every 2 seconds on a request error, and on code 200 copies the server config into
 * AppDynamicConfig before running StartAsset.
 */
using System;
using xasset;
using System.Collections;
using UnityEngine;
using UnityEngine.Networking;
using Logger = xasset.Logger;

/// <summary>
/// 框架入口
/// </summary>
[RequireComponent(typeof(xasset.Updater))]
[DisallowMultipleComponent]
public class XassetStartup : MonoBehaviour
{
    [Tooltip("文件校验模式，对于带hash的文件名，其实使用 size 校验就可以了")]
    [SerializeField] private VerifyMode verifyMode;


    /// <summary>
    /// 初始化xasset，启动游戏入口
    /// </summary>
    void Start()
    {
        var args = Environment.GetCommandLineArgs();
        // args[0] is the executable, so this mode needs args 1 to 3; e.g. "-SubGameMode 5 9001"
        // sets game id 5 and port 9001. Convert.ToInt32 throws on non-numeric text.
        if (args.Length > 3 && args[1] == "-SubGameMode")
        {
            LuaFramework.Util.subGameMode = true;
            LuaFramework.Util.subGameID = System.Convert.ToInt32(args[2]);
            LuaFramework.Util.subGamePort = System.Convert.ToInt32(args[3]);
            Logger.I("subGameMode: true {0} - {1}", args[2], args[3]);
        }
        else if (args.Length > 4 && args[1] == "-AutoLogin")
        {
            LuaFramework.Util.autoLoginMode = true;
            LuaFramework.Util.autoAccount = args[2];
            LuaFramework.Util.autoPassword = args[3];
            LuaFramework.Util.subGameID = System.Convert.ToInt32(args[4]);
            Logger.I("AutoLogin: true {0}", args[2]);
        }
        else
        {
            Logger.I("subGameMode: false");
        }

        // Application.Quit only requests exit, so the rest of Start still runs in this frame.
        if (AppStaticConfig.SubGameMode != LuaFramework.Util.subGameMode)
        {
            Application.Quit();
        }
        
        // These fixed values take the place of the version service response on this path.
        AppDynamicConfig.update_url = "";
        AppDynamicConfig.server_addr = "192.168.1.80";
        AppDynamicConfig.server_port = 9000;
        AppDynamicConfig.web_url = "";
        AppDynamicConfig.is_debug = false;
        AppDynamicConfig.is_under_review = false;
        AppDynamicConfig.is_report = false;
        AppDynamicConfig.report_url = "";
        Logger.Loggable = AppDynamicConfig.is_debug;
        // With is_debug false, only errors pass the Unity log filter.
        Debug.unityLogger.filterLogType = AppDynamicConfig.is_debug ? LogType.Log : LogType.Error;
        Downloader.DownloadURL = AppDynamicConfig.update_url;
        // It runs as a coroutine so that initialization can be awaited across frames.
        StartCoroutine(StartAsset());
    }
    
    public void GetVersion() 
    {
        StartCoroutine(GetVersionCrt());
    }

    public IEnumerator GetVersionCrt()
    {
        var form = new WWWForm();
        string url = AppStaticConfig.GetVersionURL();

        Debug.Log($"version:{AppStaticConfig.Version} channel:{AppStaticConfig.ChannelID} url:{url}");
        form.AddField("version", AppStaticConfig.Version);
        form.AddField("channel", AppStaticConfig.ChannelID);
        form.AddField("token", "YOUR_VERSION_TOKEN");
        using (UnityWebRequest webRequest = UnityWebRequest.Post(url, form))
        {
            yield return webRequest.SendWebRequest();
            // Invoke calls GetVersion by name after 2 seconds and repeats on every failure, so the
            // method name string must stay in step with the method.
            if (!string.IsNullOrEmpty(webRequest.error))
            {
                Debug.LogError("获取版本失败:" + webRequest.error);
                Invoke("GetVersion", 2);
                yield break;
            }
            Debug.Log(webRequest.downloadHandler.text);
            // JsonUtility fills the public fields of the Serializable classes below, matched by
            // name.
            VersionInfoMsg msg = JsonUtility.FromJson<VersionInfoMsg>(webRequest.downloadHandler.text);
            // A non-200 code is logged, and the coroutine then ends without running StartAsset.
            if (msg.code != 200)
            {
                Debug.LogError("版本信息:" + msg.msg);                
            }
            else
            {
                AppDynamicConfig.update_url = msg.data.update_url;
                AppDynamicConfig.server_addr = msg.data.server_addr;
                AppDynamicConfig.server_port = msg.data.server_port;
                AppDynamicConfig.web_url = msg.data.web_url;
                AppDynamicConfig.is_debug = msg.data.is_debug;
                AppDynamicConfig.is_under_review = msg.data.is_under_review;
                AppDynamicConfig.is_report = msg.data.is_report;
                AppDynamicConfig.report_url = msg.data.report_url;
                // The logging settings are applied again because is_debug may have changed.
                Logger.Loggable = AppDynamicConfig.is_debug;
                Debug.unityLogger.filterLogType = AppDynamicConfig.is_debug ? LogType.Log : LogType.Error;
                Downloader.DownloadURL = AppDynamicConfig.update_url;
                StartCoroutine(StartAsset());
            }
        }
    }
    
    public IEnumerator StartAsset()
    {
        AssetBundleEncrypt.SetAssetBundleDecryptKey();
        Versions.VerifyMode = verifyMode;
        var customLoader = GetComponent<CustomLoader>();
        if (customLoader != null)
        {
            customLoader.Initialize();
        }
        // StartUp runs once initialization finishes, whatever init.status reports.
        var init = Versions.InitializeAsync();
        yield return init;
        Logger.I("Initialize: {0}", init.status);
        
        Logger.I("API Version: {0}", "2022.1.1p1");
        Logger.I("Manifests Version: {0}", Versions.ManifestsVersion);
        Logger.I("SimulationMode: {0}", Versions.SimulationMode);
        Logger.I("OfflineMode: {0}", Versions.OfflineMode);
        Logger.I("EncryptionEnabled: {0}", Versions.EncryptionEnabled);
        Logger.I("Application.platform: {0}", Application.platform);
        AppFacade.Instance.StartUp();    //启动游戏
    }

    /// <summary>
    /// These field names must match the keys of the response's data object, or JsonUtility leaves
    /// those fields at their defaults.
    /// </summary>
    [Serializable]
    public class VersionInfoMsgData
    {
        public string update_url;
        public string server_addr;
        public int server_port;
        public string web_url;
        public bool is_debug;
        public bool is_under_review;
        public bool is_report;
        public string report_url;
    }

    /// <summary>
    /// This is the top-level response: only code 200 leads to the config update, and msg is logged
    /// otherwise.
    /// </summary>
    [Serializable]
    public class VersionInfoMsg
    {
        public int code;
        public string msg;
        public VersionInfoMsgData data;
    }
}
