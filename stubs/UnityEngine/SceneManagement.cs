// Stand-in for UnityEngine.SceneManagement: one active scene by name; loading a scene destroys the objects not kept by DontDestroyOnLoad.

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single, Additive }

    public struct Scene
    {
        internal int handle;
        public string name { get; internal set; }
        public static bool operator ==(Scene a, Scene b) => a.handle == b.handle;
        public static bool operator !=(Scene a, Scene b) => a.handle != b.handle;
        public override bool Equals(object o) => o is Scene s && s.handle == handle;
        public override int GetHashCode() => handle;
    }

    public static class SceneManager
    {
        static int handles;
        internal static Scene active = NewScene("Main");

        static SceneManager() { EngineLoop.resetHooks += () => active = NewScene("Main"); }
        static Scene NewScene(string name) => new Scene { handle = ++handles, name = name };

        public static Scene GetActiveScene() => active;
        public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode = LoadSceneMode.Single)
        {
            var op = new AsyncOperation();
            // Any scene name loads here and Additive does nothing, whereas Unity rejects scenes
            // absent from the build settings and adds an additive scene's objects beside the open
            // ones.
            EngineLoop.mainThread.Enqueue(() => { Load(sceneName, mode); op.Complete(); });
            return op;
        }

        static void Load(string sceneName, LoadSceneMode mode)
        {
            Scene scene = NewScene(sceneName);
            if (mode == LoadSceneMode.Single)
            {
                foreach (GameObject go in GameObject.live.ToArray())
                {
                    if (go.transform.parent == null && !go.keepOnLoad) Object.DestroyNow(go);
                }
                active = scene;
            }
        }
    }
}
