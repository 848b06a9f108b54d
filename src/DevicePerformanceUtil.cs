/*
 * Rates the device Low, Mid or High from Unity SystemInfo and turns that rating into render
 * settings. Both ModifySettingsBasedOnPerformance overloads take the rating from
 * GetDevicePerformanceLevel. One applies quality indices the caller passes, and the other applies
 * the fixed presets in SetQualitySettings. The checks run in order, so an early Low test wins over
 * any memory size.
 */
using UnityEngine;
public static class DevicePerformanceUtil
{
    public static DevicePerformanceLevel GetDevicePerformanceLevel()
    {
        // This one graphics vendor ID is rated Low whatever the rest of the hardware is.
        if ((SystemInfo.graphicsDeviceVendorID == 32902))
            return DevicePerformanceLevel.Low;
        // Two cores or fewer is Low, even with 16000 MB of RAM.
        if (SystemInfo.processorCount <= 2)
            return DevicePerformanceLevel.Low;
        int gpuMemSize = SystemInfo.graphicsMemorySize;
        int sysMemSize = SystemInfo.systemMemorySize;

        // Both sizes, in megabytes, must pass: 4096 GPU with 6000 RAM misses High but gets Mid,
        // while 1500 GPU with 16000 RAM ends Low.
        if (gpuMemSize >= 4000 && sysMemSize >= 8000)
        {
            return DevicePerformanceLevel.High;
        }

        if (gpuMemSize >= 2000 && sysMemSize >= 4000)
        {
            return DevicePerformanceLevel.Mid;
        }

        return DevicePerformanceLevel.Low;
    }

    /// <summary>
    /// The arguments index the project's quality level list; only the one matching the rating is
    /// applied, expensive changes included.
    /// </summary>
    public static void ModifySettingsBasedOnPerformance(int lowQuality, int midQuality, int highQuality)
    {
        DevicePerformanceLevel level = GetDevicePerformanceLevel();

        switch (level)
        {
            case DevicePerformanceLevel.Low:
                QualitySettings.SetQualityLevel(lowQuality, true);
                break;
            case DevicePerformanceLevel.Mid:
                QualitySettings.SetQualityLevel(midQuality, true);
                break;
            case DevicePerformanceLevel.High:
                QualitySettings.SetQualityLevel(highQuality, true);
                break;
        }
    }
    public static void ModifySettingsBasedOnPerformance()
    {
        DevicePerformanceLevel level = GetDevicePerformanceLevel();
        switch (level)
        {
            case DevicePerformanceLevel.Low:
                SetQualitySettings((int)DevicePerformanceLevel.Low);
                break;
            case DevicePerformanceLevel.Mid:
                SetQualitySettings((int)DevicePerformanceLevel.Mid);
                break;
            case DevicePerformanceLevel.High:
                SetQualitySettings((int)DevicePerformanceLevel.High);
                break;
        }
    }

    /// <summary>
    /// SetQualityLevel comes first because it loads a whole level, and the assignments after it
    /// override parts of that level; ints other than the three ratings change nothing.
    /// </summary>
    public static void SetQualitySettings(int qualityLevel)
    {
        switch (qualityLevel)
        {
            case (int)DevicePerformanceLevel.Low:
                QualitySettings.SetQualityLevel(3, true);
                QualitySettings.pixelLightCount = 2;
                QualitySettings.masterTextureLimit = 1; //低质量是=1
                QualitySettings.antiAliasing = 0;
                QualitySettings.softParticles = false;
                QualitySettings.realtimeReflectionProbes = false;
                QualitySettings.billboardsFaceCameraPosition = false;
                QualitySettings.shadows = ShadowQuality.Disable;
                QualitySettings.vSyncCount = 0;
                Application.targetFrameRate = 25;
                break;
            case (int)DevicePerformanceLevel.Mid:
                // masterTextureLimit is set only on the Low path, so Mid and High keep the value
                // their quality level carries.
                QualitySettings.SetQualityLevel(4, true);
                QualitySettings.pixelLightCount = 4;
                QualitySettings.antiAliasing = 2;
                QualitySettings.softParticles = false;
                QualitySettings.realtimeReflectionProbes = true;
                QualitySettings.billboardsFaceCameraPosition = true;
                QualitySettings.shadows = ShadowQuality.HardOnly;
                // vSyncCount 2 presents a frame every second vertical blank, for example 30 fps on
                // a 60 Hz display.
                QualitySettings.vSyncCount = 2;
                Application.targetFrameRate = 40;
                break;
            case (int)DevicePerformanceLevel.High:
                QualitySettings.SetQualityLevel(5, true);
                QualitySettings.pixelLightCount = 4;
                QualitySettings.antiAliasing = 8;
                QualitySettings.softParticles = true;
                QualitySettings.realtimeReflectionProbes = true;
                QualitySettings.billboardsFaceCameraPosition = true;
                QualitySettings.shadows = ShadowQuality.All;
                QualitySettings.vSyncCount = 2;
                Application.targetFrameRate = 55;
                break;
        }
    }
}
