using System.Collections.Generic;
using LuaFramework;
using UnityEngine;

/// <summary>
/// Starts the framework: creates the GameManager object that carries the game's managers and
/// hands them out by name. Global, as XassetStartup names it without a using of LuaFramework.
/// </summary>
public class AppFacade
{
    private static AppFacade instance;
    private GameObject gameManager;
    private Dictionary<string, Component> managers = new Dictionary<string, Component>();

    public static AppFacade Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new AppFacade();
            }
            return instance;
        }
    }

    /// <summary>
    /// A second call while the GameManager lives does nothing. LuaManager comes last, so the
    /// other managers have started before it starts the Lua state.
    /// </summary>
    public void StartUp()
    {
        if (gameManager != null)
        {
            return;
        }
        gameManager = new GameObject("GameManager");
        Object.DontDestroyOnLoad(gameManager);
        AddManager<ResMgr>("ResMgr");
        AddManager<SoundMgr>("SoundMgr");
        AddManager<NetworkMgr>("NetworkMgr");
        AddManager<DataReporter>("DataReporter");
        AddManager<ThirdPartyTool>("ThirdPartyTool");
        AddManager<LuaManager>("LuaManager");
    }

    private void AddManager<T>(string name) where T : Component
    {
        managers[name] = gameManager.AddComponent<T>();
    }

    public T GetManager<T>(string name) where T : Component
    {
        Component manager;
        managers.TryGetValue(name, out manager);
        return manager as T;
    }
}
