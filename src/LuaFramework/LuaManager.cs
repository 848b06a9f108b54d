using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

namespace LuaFramework
{
    /// <summary>
    /// Owns the Lua state: binds the wraps and delegates, then runs Main.lua's Main().
    /// </summary>
    public class LuaManager : MonoBehaviour
    {
        /// <summary>
        /// True reads Lua files straight through LuaFileUtils instead of through xasset.
        /// </summary>
        public bool isSimulation = false;

        private LuaState lua;

        /// <summary>
        /// Lua files are read through ResMgr, which is ready after its own Start; AppFacade adds
        /// this manager last, so its Start runs after ResMgr's.
        /// </summary>
        void Start()
        {
            new LuaLoader();
            lua = new LuaState();
            lua.Start();
            LuaBinder.Bind(lua);
            DelegateFactory.Register();
            lua.DoFile("Main.lua");
            lua.GetFunction("Main").Call();
        }

        /// <summary>
        /// Drops the modules from package.loaded, so the next require reads them again.
        /// </summary>
        public void UnloadModule(List<string> modules)
        {
            LuaTable loaded = lua.GetTable("package.loaded");
            foreach (string m in modules)
            {
                loaded[m] = null;
            }
        }

        void OnDestroy()
        {
            if (lua != null)
            {
                lua.Dispose();
                lua = null;
            }
        }
    }
}
