// Replacement for the xasset asset system: assets are plain files under the working folder
// (Environment.CurrentDirectory), addressed by their project paths ("Assets/...").
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using Object = UnityEngine.Object;

namespace xasset
{
    public enum VerifyMode { Size, Hash }
    public enum OperationStatus { Idle, Success, Failed }

    public static class Logger
    {
        public static bool Loggable = true;

        public static void I(string format, params object[] args)
        {
            if (Loggable) Debug.Log(args.Length == 0 ? format : string.Format(format, args));
        }
    }

    // Done by the time it is handed out.
    public class Operation : CustomYieldInstruction
    {
        public OperationStatus status { get; internal set; } = OperationStatus.Idle;
        public override bool keepWaiting => false;
    }

    // Named by the delegate types that DelegateFactory registers; nothing here downloads.
    public class ClearFiles : Operation { }
    public class DownloadFiles : Operation { }
    public class Download { }
    public class DownloadInfo { }

    public static class Versions
    {
        static readonly HashSet<string> files = new HashSet<string>();
        static bool listRead;

        public const string Version = "2022.1.1p1";
        public static string ManifestsVersion => "0";
        // Assets always come straight from the working folder, never from downloaded bundles.
        public static bool SimulationMode => true;
        public static bool OfflineMode => true;
        public static bool EncryptionEnabled => false;
        public static VerifyMode VerifyMode = VerifyMode.Size;

        // Records every file under <working folder>/Assets; done by the time it returns.
        public static Operation InitializeAsync()
        {
            var op = new Operation();
            files.Clear();
            string root = Environment.CurrentDirectory, assets = Path.Combine(root, "Assets");
            if (Directory.Exists(assets))
            {
                foreach (string f in Directory.EnumerateFiles(assets, "*", SearchOption.AllDirectories))
                {
                    files.Add(Path.GetRelativePath(root, f).Replace('\\', '/'));
                }
                op.status = OperationStatus.Success;
            }
            else
            {
                op.status = OperationStatus.Failed;
                Debug.LogError("xasset: No Assets folder in " + root);
            }
            listRead = true;
            return op;
        }

        // In simulation mode, before the file list was read, the working folder itself answers.
        public static bool Contains(string path) => path != null
            && (!listRead ? File.Exists(path) : files.Contains(path.Replace('\\', '/')));
    }

    public class Loadable
    {
        public string pathOrURL { get; protected set; }
    }

    public class RawAsset : Loadable { }

    public class Asset : Loadable
    {
        // Prefab templates live under an inactive holder, so they are never found or updated, while
        // Object.Instantiate makes active copies of them.
        static readonly Dictionary<string, GameObject> templates = new Dictionary<string, GameObject>();
        static GameObject holder;

        public Object asset { get; private set; }
        public Object[] subAssets { get; private set; }
        public T Get<T>() where T : Object => asset as T;

        public static Asset Load(string path, Type type)
        {
            var a = new Asset { pathOrURL = path };
            a.asset = Read(path, type);
            return a;
        }

        // Loads at once; completed is called before this returns.
        public static Asset LoadAsync(string path, Type type, Action<Asset> completed = null)
        {
            Asset a = Load(path, type);
            completed?.Invoke(a);
            return a;
        }

        // A picture's only sub-asset is the whole image as one Sprite named after the file.
        public static Asset LoadWithSubAssets(string path, Type type)
        {
            Asset a = Load(path, type);
            a.subAssets = a.asset != null ? new[] { a.asset } : new Object[0];
            return a;
        }

        static Object Read(string path, Type type)
        {
            string file = Path.Combine(Environment.CurrentDirectory, path ?? "");
            if (path == null || !File.Exists(file))
            {
                Debug.LogError("xasset: asset not found: " + path);
                return null;
            }
            string name = Path.GetFileNameWithoutExtension(file);
            if (type == typeof(GameObject)) return Template(path, name);
            if (type == typeof(Material)) return new Material(Shader.Find("Standard")) { name = name };
            if (type == typeof(Font)) return new Font(name);
            byte[] bytes = File.ReadAllBytes(file);
            if (type == typeof(AudioClip)) return AudioClip.CreateFromWav(name, bytes) ?? new AudioClip { name = name };
            if (type == typeof(Texture2D) || type == typeof(Texture) || type == typeof(Sprite))
            {
                var tex = new Texture2D(2, 2) { name = name };
                if (!tex.LoadImage(bytes))
                {
                    Debug.LogError("xasset: not a PNG or JPG image: " + path);
                    return null;
                }
                if (type != typeof(Sprite)) return tex;
                return Sprite.Create(tex, new Rect(0, 0, tex.width, tex.height), new Vector2(0.5f, 0.5f));
            }
            return new TextAsset(bytes) { name = name };
        }

        static GameObject Template(string path, string name)
        {
            if (templates.TryGetValue(path, out GameObject go) && go) return go;
            if (!holder)
            {
                holder = new GameObject("[xasset]");
                holder.SetActive(false);
                Object.DontDestroyOnLoad(holder);
            }
            go = new GameObject(name);
            go.transform.SetParent(holder.transform, false);
            return templates[path] = go;
        }
    }

    public class Scene : Loadable
    {
        static readonly List<Scene> loaded = new List<Scene>();
        static UnityEngine.SceneManagement.Scene main;

        public string sceneName { get; private set; }

        // The scene file must exist; on a later frame the engine's scene becomes (or, additive, gains)
        // one named after the file, then completed is called.
        public static Scene LoadAsync(string path, Action<Scene> completed = null, bool additive = false)
        {
            if (path == null || !File.Exists(Path.Combine(Environment.CurrentDirectory, path)))
            {
                throw new FileNotFoundException("xasset: scene not found: " + path, path);
            }
            var s = new Scene { pathOrURL = path, sceneName = Path.GetFileNameWithoutExtension(path) };
            SceneManager.LoadSceneAsync(s.sceneName, additive ? LoadSceneMode.Additive : LoadSceneMode.Single).completed += _ =>
            {
                Prune();
                loaded.Add(s);
                completed?.Invoke(s);
            };
            return s;
        }

        // Whether a scene of that name (or path) was loaded through xasset and is still there.
        public static bool GetSceneByLoad(string name)
        {
            Prune();
            return loaded.Exists(s => s.sceneName == name || s.pathOrURL == name);
        }

        public static string GetCurSceneName() => SceneManager.GetActiveScene().name;

        // Once the engine's scene changes (a single load, or a reset), the scenes loaded before are gone.
        static void Prune()
        {
            if (SceneManager.GetActiveScene() == main) return;
            loaded.Clear();
            main = SceneManager.GetActiveScene();
        }
    }

    // The update flow's components: AppLauncher and XassetStartup require an Updater; with files
    // read in place there is nothing to update, download or hook in.
    public class Updater : MonoBehaviour { }

    public class Downloader : MonoBehaviour
    {
        public static string DownloadURL;
    }

    public class CustomLoader : MonoBehaviour
    {
        public void Initialize() { }
    }
}
