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
    /// LuaManager comes last, so the other managers have started before it starts the Lua state.
    /// </summary>
    public void StartUp()
    {
        gameManager = new GameObject("GameManager");
        Object.DontDestroyOnLoad(gameManager);
        gameManager.AddComponent<ResMgr>();
        gameManager.AddComponent<SoundMgr>();
        gameManager.AddComponent<NetworkMgr>();
        gameManager.AddComponent<DataReporter>();
        gameManager.AddComponent<ThirdPartyTool>();
        gameManager.AddComponent<LuaManager>();
    }

    /// <summary>
    /// The manager is the GameManager's component of that class name.
    /// </summary>
    public T GetManager<T>(string name) where T : Component
    {
        return gameManager == null ? null : gameManager.GetComponent(name) as T;
    }
}
