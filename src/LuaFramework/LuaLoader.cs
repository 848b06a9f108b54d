/*
 * Resolves Lua module names to .txt text assets by probing an ordered list of search directories,
 * and records which modules each directory supplied. ReadFile tries the directories in insertion
 * order and stops at the first asset that is listed in xasset.Versions and loads. Removing a
 * directory passes its recorded modules to LuaManager.UnloadModule.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using UnityEngine;
using LuaInterface;

namespace LuaFramework
{
    public class LuaLoader : LuaFileUtils
    {

        private ResMgr m_resMgr;
        private LuaManager m_luaMgr;

        List<string> m_luaPathList = new List<string>();

        ResMgr resMgr
        {
            get
            {
                if (m_resMgr == null)
                {
                    m_resMgr = AppFacade.Instance.GetManager<ResMgr>("ResMgr");
                }
                return m_resMgr;
            }
        }

        /// <summary>
        /// Fetched from AppFacade on first access and cached; UnloadModule and ReadFile's
        /// simulation check both go through it.
        /// </summary>
        LuaManager luaMgr
        {
            get
            {
                if (m_luaMgr == null)
                {
                    m_luaMgr = AppFacade.Instance.GetManager<LuaManager>("LuaManager");
                }
                return m_luaMgr;
            }
        }

        /// <summary>
        /// Maps each search directory to the dotted module names ReadFile loaded from it, so
        /// RemoveLuaPath can unload them as a group.
        /// </summary>
        protected Dictionary<string, List<string>> abPathModules = new Dictionary<string, List<string>>();

        public LuaLoader()
        {
            instance = this;
            // The ToLua directory is searched before the hall directory.
            beZip = AppConst.LuaBundleMode;
            this.AddLuaPath("Assets/LuaFramework/ToLua/Lua");
            this.AddLuaPath("Assets/Bundles/Hall/HallLua");
        }

        public void AddBundle(string bundleName)
        {
            string file = Util.DataPath + bundleName.ToLower();
            if (File.Exists(file))
            {
                byte[] stream = File.ReadAllBytes(file);
                AssetBundle bundle = AssetBundle.LoadFromMemory(stream);
                if (bundle != null)
                {
                    // The search key drops the lua/ prefix and .unity3d suffix, e.g.
                    // lua/lua_hall.unity3d registers as lua_hall; a missing file or failed load
                    // registers nothing.
                    bundleName = bundleName.Replace("lua/", "").Replace(".unity3d", "");
                    AddSearchBundle(bundleName.ToLower(), bundle);
                }
            }
        }


        public override void UnloadModule(List<string> modules)
        {
            luaMgr.UnloadModule(modules);
        }

        public override byte[] ReadFile(string fileName)
        {
            // Simulation mode and the emmy_core module skip the asset search and use the base
            // loader.
            if (luaMgr.isSimulation) {
                return base.ReadFile(fileName);
            }

            if ("emmy_core" == fileName) {
                return base.ReadFile(fileName);
            }

            // Names are normalized to .txt assets: game/ui.lua becomes game/ui.txt and, under
            // HallLua, is probed as Assets/Bundles/Hall/HallLua/game/ui.txt.
            if (fileName.EndsWith(".lua")){
                fileName = fileName.Replace(".lua", "");
            }

            if (!fileName.EndsWith(".txt"))
            {
                fileName += ".txt";
            }
            string ret = null;
            foreach (string path in m_luaPathList)
            {
                string p = path + "/" + fileName;
                // Only assets listed in xasset.Versions are tried; a null text falls through to
                // the next directory.
                if (xasset.Versions.Contains(p)) {
                    ret = ResMgr.GetInstance().LoadText(p);
                    if (ret != null) {
                        List<string> modules;
                        if (abPathModules.ContainsKey(path))
                        {
                            modules = abPathModules[path];
                        }
                        else {
                            modules = new List<string>();
                            abPathModules.Add(path, modules);
                        }
                        string m;
                        // The recorded module name is the dotted form without the extension, so
                        // game/ui.txt gives game.ui, which UnloadModuleRes turns back into a path.
                        if (fileName.EndsWith(".txt"))
                        {
                            m = fileName.Replace(".txt", "");
                            m = m.Replace('/', '.');
                        }
                        else {
                            m = fileName.Replace('/', '.');
                        }
                        modules.Add(m);
                        return Encoding.UTF8.GetBytes(ret);
                    }
                }
            }

            Debugger.LogError("ReadLuaFile Fail " + fileName);
            return null;
        }




        public bool AddLuaPath(string path)
        {
            if (m_luaPathList.IndexOf(path) >= 0)
            {
                return false;
            }

            m_luaPathList.Add(path);
            return true;
        }

        public bool RemoveLuaPath(string path)
        {
            // IndexOf yields -1 for an unknown path, which the index overload rejects.
            return RemoveLuaPath(m_luaPathList.IndexOf(path));
        }

        public bool RemoveLuaPath(int index)
        {
            if (index >= 0 && index < m_luaPathList.Count)
            {
                string path = m_luaPathList[index];
                m_luaPathList.RemoveAt(index);
                if (abPathModules.ContainsKey(path)) {
                    UnloadModule(abPathModules[path]);
                    abPathModules.Remove(path);
                }


                return true;
            }

            return false;
        }

        public bool PopLuaPath()
        {
            // On an empty list the index is -1, so nothing is removed and false is returned.
            return RemoveLuaPath(m_luaPathList.Count - 1);
        }


        public void UnloadModuleRes(string path)
        {
            foreach (var kv in abPathModules) {
                foreach (var m in kv.Value) {
                    if (kv.Key + "/" + m.Replace('.', '/') + ".txt" == path) {
                        kv.Value.Remove(m);
                        // Returning right after Remove ends enumeration of the list just modified,
                        // which would otherwise throw on the next step.
                        return;
                    }
                }
            }
        }
    }
}
