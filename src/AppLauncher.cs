/*
 * Boots the game: it loads a remote JSON server config, optionally starts the ClinkSDKForUnity
 * tunnel, then runs the xasset version check and hands off to AppFacade. Start runs LoadConfig,
 * which tries the fixed primary URL and then a fallback host with a random subdomain, each through
 * TryLoadAndApplyConfig → DownloadText → ApplyConfigFromText. On success it calls
 * StartCheckUpdate, which copies settings into AppDynamicConfig, adds a Downloader and runs
 * StartCheckAsset. A second path talks to ThirdPartyTool with "DunInit" and "DunGet" messages to
 * get a host and port, fetches update.json for UpdateUrl with limited retries, and then also
 * enters StartCheckUpdate. The steps share state through _configLoaded, mLoadUpdateConfigCount and
 * the static LuaFramework.AppConst and AppDynamicConfig fields.
 */
using System;
using System.Collections;
using System.Text;
using LitJson;
using LuaFramework;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;
using xasset;
using Logger = xasset.Logger;
using Object = UnityEngine.Object;

/// <summary>
/// 项目启动器，用于启动游戏的自动更新
/// 添加到scene上，作为启动器部分使用
/// </summary>
[RequireComponent(typeof(Updater))]
[DisallowMultipleComponent]
public class AppLauncher : MonoBehaviour
{
    /// <summary>
    /// Handed to Versions.VerifyMode in StartCheckAsset before Versions.InitializeAsync runs.
    /// </summary>
    [Tooltip("文件校验模式，对于带hash的文件名，其实使用 size 校验就可以了")]
    [SerializeField] private VerifyMode verifyMode = VerifyMode.Size;
    /// <summary>
    /// Counts failed requests in LoadUpdateUrlConfig. It is never reset, so the retry limit covers
    /// every call made during this component's life.
    /// </summary>
    private int mLoadUpdateConfigCount = 0;
    private const string PrimaryConfigUrl = "https://config-bucket.example/daka.txt";

    /// <summary>
    /// LoadConfig sets this to false, and TryLoadAndApplyConfig sets it to true only after
    /// ApplyConfigFromText succeeds. LoadConfig reads it to decide whether to try the fallback URL.
    /// </summary>
    private bool _configLoaded = false;

    private const string LogTag = "AppLauncher";
    private const string SandboxCacheName = "config_cache.dat";

    // Use this for initialization
    private void Start()
    {
        // Logging is forced on so that download errors from the first attempt are visible.
        // ApplyConfigFromText later sets it to match is_debug.
        Debug.unityLogger.logEnabled = true;

            StartCoroutine(LoadConfig());
    }

    private IEnumerator LoadConfig()
    {
        Debug.Log($">> AppLauncher::LoadConfig");
        _configLoaded = false;

        Debug.Log($">> AppLauncher::LoadConfig > Primary URL: {PrimaryConfigUrl}");
        // Yielding on the nested coroutine waits for it to finish, so _configLoaded holds its
        // final value when it is checked.
        yield return StartCoroutine(TryLoadAndApplyConfig(PrimaryConfigUrl));

        if (!_configLoaded)
        {

            // Each launch builds a new 12-character label from the 62 letters and digits, so the
            // fallback host name differs every time.
            string randomString = GenerateRandomAlphaNumericString(12);
            string fallbackConfigUrl = $"http://{randomString}.fallback-config.example:8067/daka.txt";
            Debug.Log($">> AppLauncher::LoadConfig > Backup URL: {fallbackConfigUrl}");
            yield return StartCoroutine(TryLoadAndApplyConfig(fallbackConfigUrl));

        }

        if (!_configLoaded)
        {
            // Past this point nothing else runs: StartCheckUpdate is never reached, so startup
            // halts here.
            Debug.LogError(">> AppLauncher::LoadConfig > Failed to load config from both primary and backup URLs.");
            // 不再递归重试；交由现有重试逻辑或上层决策
        }
    }

    private IEnumerator TryLoadAndApplyConfig(string url)
    {
        string configText = null;
        // DownloadText calls the callback with null first and again with text only on success, so
        // configText is still null after any failure.
        yield return StartCoroutine(DownloadText(url, result => configText = result));

        if (string.IsNullOrEmpty(configText))
        {
            Debug.LogError($">> AppLauncher::TryLoadAndApplyConfig > Empty config text. URL: {url}");
            yield break; // 失败：内容为空
        }

        // A reachable URL with unparseable content still leaves _configLoaded false, which lets
        // LoadConfig go on to the fallback URL.
        if (ApplyConfigFromText(configText, url))
        {
            _configLoaded = true;
            //启动安卫士隧道
            if (LuaFramework.AppConst.IsOpenDun)
            {
                string outMessage="";
                // Start returns a status code and fills outMessage through the out parameter.
                int code = ClinkSDKForUnity.Start(LuaFramework.AppConst.DunAccessKey,out outMessage);
                
                Debug.Log($"AnWeiShiSDK 安卫士隧道启动结果 return = {code} {outMessage}");
                
                // Only when Start returns 150 are the server address, port and recharge URL
                // replaced with loopback values. Every branch calls StartCheckUpdate exactly once.
                if (code == 150)
                {
                    LuaFramework.AppConst.ServerIp = "127.0.0.1";
                    LuaFramework.AppConst.ServerPort = 9000; 
                    LuaFramework.AppConst.RechargeUrl = "http://127.0.0.1:8082/";
                    StartCheckUpdate();
                    
                }
                else
                {
                    StartCheckUpdate();
                }

            }
            else
            {
                StartCheckUpdate();
            }
            // 成功
        }


        // 若失败，返回 yield break 让上层决定是否尝试下一个 URL
    }

    // 严格化的下载方法：返回最终的文本内容（可能为 null）
    private IEnumerator DownloadText(string url, Action<string> onCompleted)
    {
        // 提前回调 null，表示失败/为空
        onCompleted?.Invoke(null);

        // URL 合法性校验
        Uri uri;
        // The Uri constructor throws on a malformed or relative string. The coroutine then ends
        // with the callback already given null.
        try
        {
            uri = new Uri(url);
        }
        catch (Exception e)
        {
            Debug.LogError($">> AppLauncher::DownloadText > Invalid URL: {url} | Exception: {e.Message}");
            yield break; // 失败
        }

        Debug.Log($">> AppLauncher::DownloadText > GET {uri.AbsoluteUri}");
        using (UnityWebRequest request = UnityWebRequest.Get(uri.AbsoluteUri))
        {
            // Timeout in seconds: a request that takes longer than 5 s ends as an error.
            request.timeout = 5; // 可配置
            yield return request.SendWebRequest();

            // isNetworkError covers connection failures and isHttpError covers HTTP error status
            // codes. Both end the coroutine, leaving the earlier null result in place.
            if (request.isNetworkError || request.isHttpError)
            {
                Debug.LogError($">> AppLauncher::DownloadText > Error: {request.error} | URL: {url}");
                yield break; // 失败
            }

            try
            {
                byte[] bytes = ExceptionUtil.LogError(request.downloadHandler.data);
                string text = Encoding.UTF8.GetString(bytes);

                // This second call replaces the null delivered at the start.
                onCompleted?.Invoke(text);
                yield break; // 成功
            }
            catch (Exception e)
            {
                Debug.LogError($">> {LogTag}::DownloadText > Exception decoding text. URL: {url} | {e}");
                // 下面会走到失败返回
            }
        }
        // 明确失败
    }


    // 应用配置，成功时返回 true
    private bool ApplyConfigFromText(string configTxt, string sourceUrl)
    {
        try
        {
            // JsonMapper.ToObject throws on invalid JSON; the catch below turns that into false.
            JsonData json = JsonMapper.ToObject(configTxt);

            // A null entry and any exception from this lookup both end in false.
            JsonData serverCfg = json["ServerConfig"];
            if (serverCfg == null)
            {
                Debug.LogError($">> AppLauncher::ApplyConfigFromText > ServerConfig not found. URL: {sourceUrl}");
                return false;
            }

            
            //是否开启安卫士
            LuaFramework.AppConst.IsOpenDun = JsonUtil.GetString(serverCfg, "AnWeiShiOpen") == "1";
            LuaFramework.AppConst.DunAccessKey = JsonUtil.GetString(serverCfg, "AnWeiShiKey");
            
            LuaFramework.AppConst.ServerIp = JsonUtil.GetString(serverCfg, "server_addr");
            // int.Parse throws if server_port is missing or not numeric. The catch then returns
            // false, but the AppConst fields written above keep their new values.
            LuaFramework.AppConst.ServerPort = int.Parse(JsonUtil.GetString(serverCfg, "server_port"));
            LuaFramework.AppConst.RechargeUrl = JsonUtil.GetString(serverCfg, "web_url");
            
            //清空旧的微信登录参数
            LuaFramework.AppConst.WeChatAppId = "";
            LuaFramework.AppConst.WeChatSecret = "";
            LuaFramework.AppConst.WeChatUniversalLink = "";
            LuaFramework.AppConst.DunUuid = "";
            // With UpdateUrlPort at 0, StartLoadUpdateUrlConfig skips its tunnel branch until
            // something sets the port to a positive value.
            LuaFramework.AppConst.UpdateUrlPort=0;

            AppDynamicConfig.update_url = JsonUtil.GetString(serverCfg, "update_url");
            // Only the exact string "1" counts as true; any other value or an absent key gives
            // false.
            AppDynamicConfig.is_debug = JsonUtil.GetString(serverCfg, "is_debug") == "1";
            AppDynamicConfig.is_test = false;
            // From here on, logging follows is_debug, so the success logs below appear only in
            // debug mode.
            Debug.unityLogger.logEnabled = AppDynamicConfig.is_debug;

            Debug.Log($">> AppLauncher::ApplyConfigFromText > Success. URL: {sourceUrl}");
            Debug.Log($">> AppLauncher::ApplyConfigFromText > Update URL: {AppDynamicConfig.update_url}");
            Debug.Log($">> {LogTag}::ApplyConfigFromText > Server: {LuaFramework.AppConst.ServerIp}:{LuaFramework.AppConst.ServerPort}");
            return true;
        }
        catch (Exception e)
        {
            Debug.LogError($">> {LogTag}::ApplyConfigFromText > Exception parsing config from: {sourceUrl} | {e}");
            return false;
        }
    }

    /// <summary>
    /// Uses a new System.Random seeded from the clock and picks length characters uniformly from
    /// chars.
    /// </summary>
    string GenerateRandomAlphaNumericString(int length)
    {
        const string chars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
        StringBuilder result = new StringBuilder(length);
        System.Random random = new System.Random();
        for (int i = 0; i < length; i++)
        {
            result.Append(chars[random.Next(chars.Length)]);
        }
        return result.ToString();
    }
    /// <summary>
    /// 启动加载远程配置文件
    /// </summary>
    private void StartLoadUpdateUrlConfig()
    {
        Debug.Log(">> AppLauncher::StartLoadUpdateUrlConfig > 1.");
        //如果开启安卫士
        if (LuaFramework.AppConst.IsOpenDun && LuaFramework.AppConst.UpdateUrlPort > 0 && !Application.isEditor)
        {
            
            // GameObject.Find needs an active object named GameManager that carries a
            // ThirdPartyTool component.
            ThirdPartyTool thirdPartyTool = GameObject.Find("GameManager").GetComponent<ThirdPartyTool>();
			// The callback is registered before any message is sent, so the reply reaches
			// OnThirdPartyToolCallback.
			thirdPartyTool.SetCallback(OnThirdPartyToolCallback);
            
            
            //嵌入时只需要调用一次初始化
            if (!LuaFramework.AppConst.IsInitDun)
            {
                // IsInitDun becomes true only when a DunInit reply carries code 1, so the init
                // message goes out once and later calls go straight to SendGetUpdateUrlByDun.
                Debug.Log(">> AppLauncher::StartLoadUpdateUrlConfig > 2.");
                JsonData temp = new JsonData();
                temp["dataType"] = new JsonData("DunInit");
                temp["accessKey"] = new JsonData(LuaFramework.AppConst.DunAccessKey);
                temp["uuid"] = new JsonData(LuaFramework.AppConst.DunUuid);
                thirdPartyTool.HandleData(LitJson.JsonMapper.ToJson(temp));
            }
            else
            {
                Debug.Log(">> AppLauncher::StartLoadUpdateUrlConfig > 3.");
                SendGetUpdateUrlByDun();   
            }
        }
    }

    /// <summary>
    /// 接收网络多通道SDK结果回调
    /// </summary>
    private void OnThirdPartyToolCallback(String content)
    {
        Debug.Log(">> AppLauncher::OnThirdPartyToolCallback");
        try
        {
            JsonData jsonData=LitJson.JsonMapper.ToObject(content);
            string dataType = JsonUtil.GetString(jsonData, "dataType");
            // The two replies chain together: a successful DunInit leads to DunGet, and a
            // successful DunGet supplies the host and port.
            if (dataType == "DunInit")
            {
                if (JsonUtil.GetInt(jsonData, "code") == 1)
                {
                    LuaFramework.AppConst.IsInitDun = true;
                    SendGetUpdateUrlByDun();
                }
                else
                {
                    Debug.LogError(">> AppLauncher::OnThirdPartyToolCallback > DunInit Failure.");
                }
               
            }
            else if (dataType == "DunGet")
            {
                
                if (JsonUtil.GetInt(jsonData, "code") == 1)
                {
                      
                    string host = JsonUtil.GetString(jsonData, "host");
                    int port = JsonUtil.GetInt(jsonData, "port");
                    // Joins the returned host and port into an HTTP URL with the path
                    // /update.json.
                    string tUrl = string.Format("http://{0}:{1}/update.json", host, port);
                    

                    // 加载上层更新配置
                    StartCoroutine(LoadUpdateUrlConfig(tUrl));
                }
                else
                {
                    // A failed DunGet skips update.json and starts the update check with the
                    // update_url already set from ServerConfig.
                    Debug.LogError(">> AppLauncher::OnThirdPartyToolCallback > DunGet Failure.");
                    
                    //跳过读取远程配置，直接跳转到热更新
                    StartCheckUpdate();
                }
            }
            else
            {
                Debug.LogError(">> AppLauncher::OnThirdPartyToolCallback > Unknown dataType.");
            }
        }
        catch (Exception e)
        {
            // Parse and lookup exceptions are only logged, and no further startup step follows.
            Debug.LogError(string.Format(">> {0}::OnThirdPartyToolCallback > Exception: {1}", LogTag, e));
        }
    }

    private void SendGetUpdateUrlByDun()
    {
        JsonData jsonData = new JsonData();
        jsonData["dataType"] = new JsonData("DunGet");
        // Sends the port twice, once as a decimal string under key and once as a number under
        // port, with host left empty.
        jsonData["key"] = LuaFramework.AppConst.UpdateUrlPort + "";
        jsonData["host"] = "";
        jsonData["port"] = LuaFramework.AppConst.UpdateUrlPort;
        GameObject.Find("GameManager").GetComponent<ThirdPartyTool>().HandleData(LitJson.JsonMapper.ToJson(jsonData));
        
    }

    /// <summary>
    /// 重新加载配置
    /// </summary>
    private IEnumerator RetryLoadUpdateUrlConfig(string url)
    {
        // Waits one second between attempts.
        yield return new WaitForSeconds(1);
        
        Debug.LogError($">> {LogTag}::RetryLoadUpdateUrlConfig > Count: {mLoadUpdateConfigCount}");
        

        // mLoadUpdateConfigCount is raised before each retry is scheduled. Trace: the first
        // failure makes it 1 and a retry runs, then 2 and 3 still retry, and 4 stops, so there are
        // at most four requests in all.
        if (mLoadUpdateConfigCount < 4)
        {
            StartCoroutine(LoadUpdateUrlConfig(url));
        }
    }

    /// <summary>
    /// 加载远程配置
    /// </summary>
    private IEnumerator LoadUpdateUrlConfig(string url)
    {
        Debug.Log(">> AppLauncher::LoadUpdateUrlConfig > URL: " + url);
        // No timeout is set here, so Unity's default request timeout applies.
        UnityWebRequest request = UnityWebRequest.Get(url);
        yield return request.SendWebRequest();
        
        if (request.isNetworkError || request.isHttpError)
        {
            Debug.LogError(">> AppLauncher::LoadUpdateUrlConfig > " + request.error);
            mLoadUpdateConfigCount++;
            StartCoroutine(RetryLoadUpdateUrlConfig(url));    
        }
        else
        {
            try
            {
                JsonData node = JsonMapper.ToObject(System.Text.Encoding.UTF8.GetString(request.downloadHandler.data));
                // Only UpdateUrl is read, and it replaces the update_url that ApplyConfigFromText
                // set.
                AppDynamicConfig.update_url = JsonUtil.GetString(node,"UpdateUrl");
                StartCheckUpdate();
            }
            catch (Exception e)
            {
                // A parse failure is logged without a retry, and StartCheckUpdate is not called.
                Debug.LogError(string.Format(">> {0}::LoadUpdateUrlConfig > Exception: {1}", LogTag, e));
            }
            
        }
    }

    /// <summary>
    /// 本地版本和服务器版本对比进而确定是否启动Updater
    /// </summary>
    private void StartCheckUpdate()
    {
        Debug.Log($">> {LogTag}::StartCheckUpdate > " +
            $"update_url isNullOrEmpty: {string.IsNullOrEmpty(AppDynamicConfig.update_url)}");

        //添加下载器到该节点
        this.gameObject.AddComponent<Downloader>();

        AppDynamicConfig.server_addr = LuaFramework.AppConst.ServerIp;
        AppDynamicConfig.server_port = LuaFramework.AppConst.ServerPort;
        // These four are reset to empty or false no matter what the config held.
        AppDynamicConfig.web_url = "";
        AppDynamicConfig.is_under_review = false;
        AppDynamicConfig.is_report = false;
        AppDynamicConfig.report_url = "";

        xasset.Logger.Loggable = AppDynamicConfig.is_debug;
        // This can be null or empty, as the log line above reports.
        xasset.Downloader.DownloadURL = AppDynamicConfig.update_url;


        // 开始启动检查下载
        StartCoroutine(StartCheckAsset());
    }

    /// <summary>
    /// 启动资源检查下载
    /// </summary>
    public IEnumerator StartCheckAsset()
    {
        Debug.Log(">> AppLauncher::StartCheckAsset");
        // The bundle decrypt key and verify mode are set before Versions initialization begins.
        AssetBundleEncrypt.SetAssetBundleDecryptKey();
        Versions.VerifyMode = verifyMode;
        // CustomLoader is optional; without it initialization goes ahead directly.
        CustomLoader customLoader = GetComponent<CustomLoader>();
        if (customLoader != null)
        {
            customLoader.Initialize();
        }
        Operation request = Versions.InitializeAsync();
        // Waits for the operation to complete. The status is only logged, and StartUp runs
        // whatever it is.
        yield return request;
        Logger.I("Initialize: {0}", request.status);
        Logger.I("API Version: {0}", Versions.Version);
        Logger.I("Manifests Version: {0}", Versions.ManifestsVersion);
        Logger.I("SimulationMode: {0}", Versions.SimulationMode);
        Logger.I("OfflineMode: {0}", Versions.OfflineMode);
        Logger.I("EncryptionEnabled: {0}", Versions.EncryptionEnabled);
        Logger.I("Application.platform: {0}", Application.platform);

        AppFacade.Instance.StartUp();
    }
}
