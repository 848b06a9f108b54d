// Replacement for ToLua's LuaFileUtils: where DoFile and require read Lua files (files by path, or added bundles when beZip).
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace LuaInterface
{
    public class LuaFileUtils
    {
        static LuaFileUtils current;

        /// <summary>The shared reader; a plain one is made on first use if none was set.</summary>
        public static LuaFileUtils instance
        {
            get { return current ??= new LuaFileUtils(); }
            protected set { current = value; }
        }

        public bool beZip = false;
        protected Dictionary<string, AssetBundle> zipMap = new Dictionary<string, AssetBundle>();

        public void AddSearchBundle(string name, AssetBundle bundle) => zipMap[name] = bundle;

        /// <summary>"a/b" or "a/b.lua": with beZip the TextAsset named "a/b.lua", "b.lua" or "b" in
        /// an added bundle; otherwise the file at that path. Null if not found.</summary>
        public virtual byte[] ReadFile(string fileName)
        {
            if (!fileName.EndsWith(".lua")) fileName += ".lua";
            if (beZip)
            {
                string file = Path.GetFileName(fileName);
                foreach (AssetBundle bundle in zipMap.Values)
                {
                    TextAsset text = bundle.LoadAsset<TextAsset>(fileName) ?? bundle.LoadAsset<TextAsset>(file) ?? bundle.LoadAsset<TextAsset>(Path.GetFileNameWithoutExtension(file));
                    if (text != null) return text.bytes;
                }
                return null;
            }
            return File.Exists(fileName) ? File.ReadAllBytes(fileName) : null;
        }

        public virtual void UnloadModule(List<string> modules) { }
    }
}
