/*
 * Covers DataReporter posting JSON to a local HttpPeer, AppInfo's language and third-party
 * mapping, DevicePerformanceUtil's tiers and quality settings on harness-set SystemInfo values,
 * and ThirdPartyTool's SendMessage callbacks. The tests change global static config such as
 * AppDynamicConfig, AppConst and QualitySettings, so each one sets the values it reads.
 */
using System.Collections.Generic;
using System.Text;
using LuaFramework;
using LuaInterface;
using UnityEngine;
using Xunit;
using Language = assetbundle_hotupdate.Language;

// The data report, device and app info, quality by device, and the SDK bridges.
public class ServiceTests
{
    [Fact]
    public void ReportFromLuaPostsJsonOnlyWhenReportingIsOn()
    {
        Harness.Reset();
        var seen = new List<string>();
        using var peer = new HttpPeer((method, target, body) =>
        {
            // The handler runs on the server's thread, so seen is locked on both sides.
            lock (seen) seen.Add(method + " " + target + " " + Encoding.UTF8.GetString(body));
            return (200, new byte[0]);
        });
        DataReporter reporter = new GameObject("GameManager").AddComponent<DataReporter>();
        using LuaState lua = Harness.NewLua();
        // The colon calls report as a method on the reporter object.
        lua.DoString("function send(r, json) r:report(json) end");
        AppDynamicConfig.report_url = "http://127.0.0.1:" + peer.Port;
        AppDynamicConfig.is_report = false;
        lua.GetFunction("send").Call(reporter, "{\"off\":1}");
        // While reporting is off, two frames give the first report a chance to be sent; the final
        // check shows it never was.
        Harness.Frames(2);
        AppDynamicConfig.is_report = true;
        lua.GetFunction("send").Call(reporter, "{\"eventId\":7}");
        Assert.True(Harness.RunUntil(() => peer.Requests.Count > 0));
        // Reset so the global switch does not leak into other tests.
        AppDynamicConfig.is_report = false;
        lock (seen) Assert.Equal(new[] { "POST /member/gather/report {\"eventId\":7}" }, seen);
    }

    [Fact]
    public void DeviceInfoAndQualityFollowTheDevice()
    {
        Harness.Reset();
        Application.systemLanguage = SystemLanguage.ChineseTraditional;
        // Traditional Chinese maps to Chinese; an unknown language falls back to English.
        Assert.Equal((int)Language.Chinese, AppInfo.GetLanguage());
        Application.systemLanguage = SystemLanguage.Unknown;
        Assert.Equal((int)Language.English, AppInfo.GetLanguage());

        SetDevice(vendor: 0, cores: 8, gpu: 4096, ram: 8192);
        DevicePerformanceUtil.ModifySettingsBasedOnPerformance();
        // 8 cores with 4096 GPU and 8192 RAM gives level 5, 55 fps, 8x anti-aliasing and all
        // shadows; 2 cores drop to level 3, 25 fps, texture limit 1 and no shadows.
        Assert.Equal((5, 55, 8, ShadowQuality.All), (QualitySettings.qualityLevel, Application.targetFrameRate, QualitySettings.antiAliasing, QualitySettings.shadows));
        SetDevice(vendor: 0, cores: 2, gpu: 4096, ram: 8192);
        DevicePerformanceUtil.ModifySettingsBasedOnPerformance();
        Assert.Equal((3, 25, 1, ShadowQuality.Disable), (QualitySettings.qualityLevel, Application.targetFrameRate, QualitySettings.masterTextureLimit, QualitySettings.shadows));
        SetDevice(vendor: 0, cores: 4, gpu: 2048, ram: 4096);
        // With explicit levels this device gets the second argument, 11.
        DevicePerformanceUtil.ModifySettingsBasedOnPerformance(10, 11, 12);
        Assert.Equal(11, QualitySettings.qualityLevel);
    }

    [Fact]
    public void PerformanceTiersNeedBothThresholdsAndSkipWeakDevices()
    {
        // Rows show vendor 32902 and 2 cores forcing Low even with large memory, 4000/8000
        // reaching High exactly, RAM 7999 dropping to Mid and RAM 3999 to Low.
        var cases = new (int vendor, int cores, int gpu, int ram, DevicePerformanceLevel level)[]
        {
            (32902, 8, 8000, 16000, DevicePerformanceLevel.Low),
            (0, 2, 8000, 16000, DevicePerformanceLevel.Low),
            (0, 3, 4000, 8000, DevicePerformanceLevel.High),
            (0, 3, 6000, 7999, DevicePerformanceLevel.Mid),
            (0, 3, 8000, 3999, DevicePerformanceLevel.Low),
        };
        foreach (var c in cases)
        {
            SetDevice(c.vendor, c.cores, c.gpu, c.ram);
            // The tuple text names the failing case.
            Assert.True(c.level == DevicePerformanceUtil.GetDevicePerformanceLevel(), c.ToString());
        }
    }

    [Fact]
    public void ThirdPartyTypesMapToUserTypesWithMachineAsDefault()
    {
        var map = new Dictionary<AppInfo.THIRD_PARTY_TYPE, AppInfo.USER_MODE_TYPE>
        {
            [AppInfo.THIRD_PARTY_TYPE.Unknown] = AppInfo.USER_MODE_TYPE.USER_TYPE_GUEST,
            [AppInfo.THIRD_PARTY_TYPE.WeiXin] = AppInfo.USER_MODE_TYPE.USER_TYPE_WEIXIN,
            [AppInfo.THIRD_PARTY_TYPE.Facebook] = AppInfo.USER_MODE_TYPE.USER_TYPE_FACEBOOK,
            [AppInfo.THIRD_PARTY_TYPE.Phone] = AppInfo.USER_MODE_TYPE.USER_TYPE_PHONE_MSG,
            [AppInfo.THIRD_PARTY_TYPE.Oppo] = AppInfo.USER_MODE_TYPE.USER_TYPE_OPPO,
            [AppInfo.THIRD_PARTY_TYPE.Qihoo] = AppInfo.USER_MODE_TYPE.USER_TYPE_QIHOO,
            [(AppInfo.THIRD_PARTY_TYPE)99] = AppInfo.USER_MODE_TYPE.USER_TYPE_MACHINE,
        };
        foreach (var pair in map)
            Assert.True((int)pair.Value == AppInfo.ConvertThirdParty2UserType((int)pair.Key), pair.Key.ToString());
    }

    [Fact]
    public void SdkCallbacksReachTheTool()
    {
        Harness.Reset();
        var go = new GameObject("GameManager");
        go.AddComponent<ThirdPartyTool>();
        var received = new List<string>();
        // Sent before SetCallback, so it never reaches received.
        go.SendMessage("OnHandleDataCallback", "{\"dataType\":\"early\"}");
        GameObject.Find("GameManager").GetComponent<ThirdPartyTool>().SetCallback(received.Add);
        AppConst.IsEmulator = false;
        go.SendMessage("OnInitCallback", "{\"isEmulator\":true}");
        Assert.True(AppConst.IsEmulator);
        // Text that is not JSON leaves IsEmulator as it was, while "{}" sets it false.
        go.SendMessage("OnInitCallback", "not json");
        Assert.True(AppConst.IsEmulator);
        go.SendMessage("OnInitCallback", "{}");
        Assert.False(AppConst.IsEmulator);
        go.SendMessage("OnHandleDataCallback", "{\"dataType\":\"DunInit\",\"code\":1}");
        Assert.Equal(new[] { "{\"dataType\":\"DunInit\",\"code\":1}" }, received);
    }

    static void SetDevice(int vendor, int cores, int gpu, int ram)
    {
        SystemInfo.graphicsDeviceVendorID = vendor;
        SystemInfo.processorCount = cores;
        SystemInfo.graphicsMemorySize = gpu;
        SystemInfo.systemMemorySize = ram;
    }
}
