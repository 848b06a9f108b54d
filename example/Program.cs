// The engine's part, and no more: what Unity does with the start scene. It creates the start
// object with its start component, then runs frames until Application.Quit() or Ctrl-C.
using System;
using UnityEngine;

public static class Program
{
    public static void Main()
    {
        // START_COMPONENT picks the start component (XassetStartup by default, AppLauncher or
        // LuaFramework.Main); the command line stays XassetStartup's, read from index 1.
        string start = Environment.GetEnvironmentVariable("START_COMPONENT");
        GameObject launcher = new GameObject("Launcher");
        if (start == "AppLauncher")
        {
            launcher.AddComponent<AppLauncher>();
        }
        else if (start == "LuaFramework.Main" || start == "Main")
        {
            launcher.AddComponent<LuaFramework.Main>();
        }
        else
        {
            launcher.AddComponent<XassetStartup>();
        }

        Console.CancelKeyPress += (sender, e) =>
        {
            e.Cancel = true;
            Application.Quit();
        };
        EngineHost.Run();
    }
}
