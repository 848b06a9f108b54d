/*
 * Tests the two startup paths, AppLauncher and XassetStartup, with every HTTP request answered by
 * an in-process HttpPeer acting as proxy. Each peer records requests as method plus target, so
 * tests check both what was asked and in what order. Startup counts as finished once a GameObject
 * named GameManager exists. The frame loop is driven with Harness.RunUntil, which runs until a
 * condition holds or a limit passes and reports whether the condition was met. AppConst,
 * AppDynamicConfig and AppStaticConfig are static shared state, so each test first sets the fields
 * it depends on.
 */
using System.Text;
using LuaFramework;
using UnityEngine;
using Xunit;

// The launchers, their config and version services reached through HttpPeer as proxy.
public class LaunchTests
{
    /// <summary>
    /// Builds the (status, body) pair that the HttpPeer handlers return, with the body encoded as
    /// UTF-8.
    /// </summary>
    static (int, byte[]) Reply(int status, string body) => (status, Encoding.UTF8.GetBytes(body));

    /// <summary>
    /// GameObject.Find returns null until startup has created GameManager.
    /// </summary>
    static bool Started() => GameObject.Find("GameManager") != null;

    [Fact]
    public void AppLauncherFallsBackToSecondUrlAppliesConfigAndStarts()
    {
        Harness.Reset();
        const string config = "{\"ServerConfig\":{\"server_addr\":\"10.1.2.3\",\"server_port\":\"9100\",\"web_url\":\"http://web/\"," +
            "\"update_url\":\"http://upd/\",\"is_debug\":\"1\",\"AnWeiShiOpen\":\"1\",\"AnWeiShiKey\":\"k\"}}";
        // Only daka.txt on the fallback host gets a 200 with the config; every other request gets
        // 404, which forces the launcher onto its second source.
        using var peer = new HttpPeer((m, t, b) => t.EndsWith(".fallback-config.example:8067/daka.txt") ? Reply(200, config) : Reply(404, "")).AsProxy();
        new GameObject("Launcher").AddComponent<AppLauncher>();

        Assert.True(Harness.RunUntil(Started, 10));
        // The first source is HTTPS, so the proxy sees only a CONNECT for it and cannot answer its
        // content.
        Assert.Equal("CONNECT config-bucket.example:443", peer.Requests[0]);
        // The fallback host carries a 12-character alphanumeric label in front, so the pattern
        // checks the shape of the name rather than one exact host.
        Assert.Matches(@"^GET http://[a-zA-Z0-9]{12}\.fallback-config\.example:8067/daka\.txt$", peer.Requests[1]);
        // The tunnel stand-in never answers 150, so the configured server stays.
        Assert.Equal(("10.1.2.3", 9100, "http://web/"), (AppConst.ServerIp, AppConst.ServerPort, AppConst.RechargeUrl));
        // The config's strings become typed values: server_port "9100" becomes the int 9100 and
        // is_debug "1" becomes true.
        Assert.Equal(("10.1.2.3", 9100, "http://upd/", true), (AppDynamicConfig.server_addr, AppDynamicConfig.server_port, AppDynamicConfig.update_url, AppDynamicConfig.is_debug));
        // update_url is also passed on to the xasset downloader.
        Assert.Equal("http://upd/", xasset.Downloader.DownloadURL);
        // AnWeiShiOpen "1" turns on AppConst.IsOpenDun.
        Assert.True(AppConst.IsOpenDun);
    }

    [Fact]
    public void AppLauncherRefusesConfigWithoutServerConfigAndDoesNotStart()
    {
        Harness.Reset();
        // A marker value that only an applied config would overwrite.
        AppConst.ServerIp = "unchanged";
        // Every request, whatever its target, gets a 200 whose JSON has no ServerConfig section.
        using var peer = new HttpPeer((m, t, b) => Reply(200, "{\"Other\":{}}")).AsProxy();
        new GameObject("Launcher").AddComponent<AppLauncher>();

        // Waits until both config sources have been tried, the same two requests as in the
        // fallback test.
        Assert.True(Harness.RunUntil(() => peer.Requests.Count == 2, 10));
        // One more short run gives startup a chance to happen before asserting that it never did.
        Harness.RunUntil(Started, 1);
        Assert.False(Started());
        Assert.Equal("unchanged", AppConst.ServerIp);
    }

    // Launch options (-SubGameMode, -AutoLogin) come from Environment.GetCommandLineArgs(), i.e. the
    // test host's own arguments, so only the default branch can be reached from a test.
    [Fact]
    public void XassetStartupDefaultsStartThenGetVersionRetriesAndApplies()
    {
        Harness.Reset();
        AppStaticConfig.SubGameMode = false;
        Util.subGameMode = false;
        // Both sub-game flags are cleared so the default branch runs, and server_addr is made
        // stale so the defaults that startup writes can be seen.
        AppDynamicConfig.server_addr = "stale";
        var bodies = new System.Collections.Generic.List<string>();
        const string answer = "{\"code\":200,\"msg\":\"ok\",\"data\":{\"update_url\":\"http://upd/\",\"server_addr\":\"127.0.0.1\",\"server_port\":9101," +
            "\"web_url\":\"http://web/\",\"is_debug\":true,\"is_under_review\":true,\"is_report\":true,\"report_url\":\"http://rep/\"}}";
        using var peer = new HttpPeer((m, t, b) =>
        {
            lock (bodies) bodies.Add(Encoding.UTF8.GetString(b));
            // Counting bodies decides the answer: the first POST sees Count 1 and gets 503, and
            // every later one gets 200 with answer, so exactly one retry is needed.
            return bodies.Count == 1 ? Reply(503, "") : Reply(200, answer);
        }).AsProxy();
        var startup = new GameObject("Startup").AddComponent<XassetStartup>();

        Assert.True(Harness.RunUntil(Started, 5));
        // Startup alone writes the built-in defaults, an empty update_url and an error-level log
        // filter before any version request is made.
        Assert.Equal(("192.168.1.80", 9000, ""), (AppDynamicConfig.server_addr, AppDynamicConfig.server_port, AppDynamicConfig.update_url));
        Assert.Equal(LogType.Error, Debug.unityLogger.filterLogType);

        // GetVersion is called by hand; the wait on port 9101 covers both the failed first try and
        // the retry.
        startup.GetVersion();
        Assert.True(Harness.RunUntil(() => AppDynamicConfig.server_port == 9101, 6));
        // Exactly two identical POSTs show one retry after the 503 and no more after the success.
        Assert.Equal(new[] { "POST http://192.168.0.111:8193/api/Version/index", "POST http://192.168.0.111:8193/api/Version/index" }, peer.Requests);
        // The retried request body is form-encoded with version, channel and token fields.
        Assert.Equal("version=1&channel=0&token=YOUR_VERSION_TOKEN", bodies[1]);
        // Every field of the data object is applied, including web_url and report_url, which the
        // defaults did not set.
        Assert.Equal(("127.0.0.1", "http://upd/", "http://web/", "http://rep/"), (AppDynamicConfig.server_addr, AppDynamicConfig.update_url, AppDynamicConfig.web_url, AppDynamicConfig.report_url));
        Assert.True(AppDynamicConfig.is_debug && AppDynamicConfig.is_under_review && AppDynamicConfig.is_report);
        Assert.Equal("http://upd/", xasset.Downloader.DownloadURL);
        // With is_debug true in the answer, the log filter is back at LogType.Log.
        Assert.Equal(LogType.Log, Debug.unityLogger.filterLogType);
    }

    [Fact]
    public void XassetStartupVersionAnswerOtherThan200IsNotAppliedNorRetried()
    {
        Harness.Reset();
        AppStaticConfig.SubGameMode = false;
        // The HTTP status is 200 but the JSON's own code is 500; the test expects the inner code
        // to decide.
        using var peer = new HttpPeer((m, t, b) => Reply(200, "{\"code\":500,\"msg\":\"closed\",\"data\":{\"server_addr\":\"1.2.3.4\",\"server_port\":1}}")).AsProxy();
        var startup = new GameObject("Startup").AddComponent<XassetStartup>();
        // One frame lets Start run before GetVersion is called.
        Harness.Frames(1);
        startup.GetVersion();

        // A condition that never holds runs the loop for its full limit, giving any retry time to
        // appear.
        Harness.RunUntil(() => false, 3);
        Assert.Single(peer.Requests);
        // A single request and unchanged defaults show the answer was neither applied nor retried.
        Assert.Equal(("192.168.1.80", 9000), (AppDynamicConfig.server_addr, AppDynamicConfig.server_port));
    }

    [Fact]
    public void XassetStartupQuitsWhenBuiltForSubGameModeButLaunchedWithout()
    {
        Harness.Reset();
        AppStaticConfig.SubGameMode = true;
        // Built for sub-game mode but launched without it, which is the mismatch case.
        Util.subGameMode = false;
        try
        {
            new GameObject("Startup").AddComponent<XassetStartup>();
            var clock = System.Diagnostics.Stopwatch.StartNew();
            // The run is allowed a limit of 5; returning in under four seconds shows the loop
            // stopped early rather than running to that limit.
            EngineHost.Run(1f / 60, null, 5);
            Assert.True(clock.Elapsed.TotalSeconds < 4, "Application.Quit ends the frame loop");
        }
        finally { AppStaticConfig.SubGameMode = false; }
    }
}
