// Stand-in for UnityEngine's device and settings classes (SystemInfo, QualitySettings, Screen, Input), renderers, particles, Canvas and JsonUtility.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using LitJson;

namespace UnityEngine
{
    public enum DeviceType { Unknown, Handheld, Console, Desktop }
    public enum ShadowQuality { Disable, HardOnly, All }
    public enum ScreenOrientation { Unknown, Portrait, PortraitUpsideDown, LandscapeLeft, LandscapeRight, AutoRotation }

    // Read from the machine where it can be (processors, memory); otherwise settable values a device would supply.
    public static class SystemInfo
    {
        public static int processorCount { get; set; } = Environment.ProcessorCount;
        public static int systemMemorySize { get; set; } = ReadMemoryMB();
        public static int graphicsMemorySize { get; set; } = 1024;
        public static int graphicsDeviceVendorID { get; set; }
        public static string deviceModel { get; } = "PC";
        public static string deviceName { get; } = Environment.MachineName;
        public static DeviceType deviceType { get; } = DeviceType.Desktop;
        public static string deviceUniqueIdentifier { get; } =
            File.Exists("/etc/machine-id") ? File.ReadAllText("/etc/machine-id").Trim() : Environment.MachineName;

        static int ReadMemoryMB()
        {
            try
            {
                string line = File.ReadLines("/proc/meminfo").First(l => l.StartsWith("MemTotal:"));
                return (int)(long.Parse(line.Split(' ', StringSplitOptions.RemoveEmptyEntries)[1]) / 1024);
            }
            catch (Exception) { return (int)(GC.GetGCMemoryInfo().TotalAvailableMemoryBytes >> 20); }
        }
    }

    public static class QualitySettings
    {
        public static int pixelLightCount { get; set; }
        public static int masterTextureLimit { get; set; }
        public static int antiAliasing { get; set; }
        public static bool softParticles { get; set; }
        public static bool realtimeReflectionProbes { get; set; }
        public static bool billboardsFaceCameraPosition { get; set; }
        public static ShadowQuality shadows { get; set; }
        public static int vSyncCount { get; set; }
        public static int qualityLevel { get; private set; }
        // Switching level loads that level's settings; this stand-in has no presets, so they start from their defaults.
        public static void SetQualityLevel(int index, bool applyExpensiveChanges = true)
        {
            // applyExpensiveChanges is ignored here; in Unity, false leaves expensive changes such
            // as anti-aliasing unapplied.
            qualityLevel = index;
            pixelLightCount = masterTextureLimit = antiAliasing = vSyncCount = 0;
            softParticles = realtimeReflectionProbes = billboardsFaceCameraPosition = false;
            shadows = ShadowQuality.Disable;
        }
    }

    public static class Screen
    {
        /// <summary>
        /// The size is fixed at 1280 by 720 in this stub; Unity reports the current window or
        /// screen size in pixels.
        /// </summary>
        public static int width => 1280;
        public static int height => 720;
    }

    // The host (or a test) feeds input: SetMouseButton takes effect in the next frame, axes hold until changed.
    public static class Input
    {
        static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
        static readonly bool[] held = new bool[3];
        static readonly int[] downFrame = new int[3], upFrame = new int[3];
        static Input() { EngineLoop.resetHooks += Clear; }

        public static bool GetMouseButtonDown(int button) => downFrame[button] == Time.frameCount;
        public static bool GetMouseButtonUp(int button) => upFrame[button] == Time.frameCount;
        /// <summary>
        /// An axis that was never set reads as 0 here; Unity throws an ArgumentException for an
        /// axis name not defined in its input settings.
        /// </summary>
        public static float GetAxis(string axisName) => axes.TryGetValue(axisName, out float v) ? v : 0f;

        public static void SetAxis(string axisName, float value) => axes[axisName] = value;
        public static void SetMouseButton(int button, bool pressed)
        {
            if (held[button] == pressed) return;
            held[button] = pressed;
            (pressed ? downFrame : upFrame)[button] = Time.frameCount + 1;
        }

        static void Clear()
        {
            axes.Clear();
            Array.Clear(held, 0, 3);
            Array.Clear(downFrame, 0, 3);
            Array.Clear(upFrame, 0, 3);
        }
    }

    public class Renderer : Component
    {
        Material instance;
        public int sortingOrder { get; set; }
        public string sortingLayerName { get; set; } = "Default";

        // The first read gives this renderer its own material.
        public Material material { get => instance ??= new Material(Shader.Find("Standard")); set => instance = value; }
    }

    public class MeshRenderer : Renderer { }
    public class SkinnedMeshRenderer : Renderer { }
    public class ParticleSystemRenderer : Renderer { }

    public sealed class SpriteRenderer : Renderer
    {
        public Sprite sprite { get; set; }
    }

    public sealed class ParticleSystem : Component
    {
        public bool isPlaying { get; private set; }
        // Plays this system and those of its children.
        public void Play()
        {
            foreach (ParticleSystem p in GetComponentsInChildren<ParticleSystem>(true)) p.isPlaying = true;
        }
    }

    public sealed class Canvas : Behaviour
    {
        public delegate void WillRenderCanvases();
    }

    public static class JsonUtility
    {
        /// <summary>
        /// LitJson does the mapping here, and it also fills public properties; Unity's JsonUtility
        /// fills only serializable fields.
        /// </summary>
        public static T FromJson<T>(string json) => JsonMapper.ToObject<T>(json);
    }
}
