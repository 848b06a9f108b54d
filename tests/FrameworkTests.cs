/*
 * Exercises framework startup and the Lua glue end to end. Each test resets the shared engine
 * state with Harness.Reset, builds objects or writes asset files, and advances frames so that
 * queued start-up work runs. It then reads results back through the facade's managers or by
 * calling into Lua. The Lua state owned by LuaManager is reached by reflection, so those tests
 * need StartUp or Main to have registered the manager first. Delegate conversion is checked for
 * every type in DelegateFactory.dict, in both directions between Lua functions and C# delegates.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using LuaFramework;
using LuaInterface;
using UnityEngine;
using Xunit;

// The framework start, Lua file loading and Lua functions as C# delegates.
public class FrameworkTests
{
    /// <summary>
    /// Reads the private lua field of the manager registered as LuaManager, so every caller here
    /// runs StartUp or Main and at least one frame before calling it.
    /// </summary>
    static LuaState ManagerLua() => (LuaState)typeof(LuaManager).GetField("lua", BindingFlags.NonPublic | BindingFlags.Instance)
        .GetValue(AppFacade.Instance.GetManager<LuaManager>("LuaManager"));

    [Fact]
    public void MainStartsManagersBindingsAndLuaMain()
    {
        Harness.Reset();
        // Emptying the table first means the Action check below can only pass if startup itself
        // registers delegate types again.
        DelegateFactory.dict.Clear();
        TextWriter console = Console.Out;
        var output = new StringWriter();
        // Console output is captured because the Lua main script's start message is checked below;
        // the finally restores the real writer even if startup throws, so later tests still print.
        Console.SetOut(output);
        try
        {
            new GameObject("Main").AddComponent<LuaFramework.Main>();
            // Adding Main only schedules work, so none of the objects or Lua state asserted below
            // exist until these two frames have run.
            Harness.Frames(2);
        }
        finally { Console.SetOut(console); }

        GameObject gm = GameObject.Find("GameManager");
        Assert.NotNull(gm);
        // Assert.Same requires the facade's ResMgr to be the very component on GameManager, not a
        // second instance.
        Assert.Same(gm.GetComponent<ResMgr>(), AppFacade.Instance.GetManager<ResMgr>("ResMgr"));
        Assert.All(new[] { typeof(SoundMgr), typeof(NetworkMgr), typeof(DataReporter), typeof(ThirdPartyTool), typeof(LuaManager) }, t => Assert.NotNull(gm.GetComponent(t)));
        Assert.Contains("Main: Lua started", output.ToString());
        // Action being present again shows startup refilled the delegate table after the clear
        // above.
        Assert.Contains(typeof(Action), DelegateFactory.dict.Keys);
        LuaState lua = ManagerLua();
        // Each name must resolve to a Lua table, showing that the project's wrap classes, the
        // namespaced Spine and Networking ones included, were registered into the manager's state.
        Assert.All(new[] { "CollisionTriggerUtility", "DataReporter", "DatePickerGroup", "SoundMgr", "UIGridView", "Zombie_BombAction", "Zombie_Bullet",
            "Zombie_Character", "Zombie_EnemyAction", "Zombie_NotificationToLua", "Spine.AnimationStateData",
            "UnityEngine.Networking.MultipartFormDataSection", "UnityEngine.Networking.UnityWebRequestTexture" }, n => Assert.NotNull(lua.GetTable(n, false)));
    }

    /// <summary>
    /// ToLua's script folder and the Hall bundle's script folder; the loader test expects ToLuaPath
    /// to be searched ahead of HallPath.
    /// </summary>
    const string ToLuaPath = "Assets/LuaFramework/ToLua/Lua", HallPath = "Assets/Bundles/Hall/HallLua";

    [Fact]
    public void LuaLoaderPathOrderVersionGateAndUnloading()
    {
        Harness.Reset();
        Harness.WriteAsset(ToLuaPath + "/t1/a.txt", "return 'tolua a'");
        Harness.WriteAsset(HallPath + "/t1/a.txt", "return 'hall a'");
        // Module t1.a exists under both folders, so its text reveals which path won, while t1.b
        // exists only under Hall.
        Harness.WriteAsset(HallPath + "/t1/b.txt", "return 'hall b'");
        File.Delete(Path.Combine(Harness.Root, HallPath, "t1/c.txt"));
        xasset.Versions.InitializeAsync();
        // c.txt is absent when Versions is initialised and written back afterwards, so it exists
        // on disk without having been present when the versions were gathered; requiring t1.c is
        // expected to fail because of that.
        Harness.WriteAsset(HallPath + "/t1/c.txt", "return 'unlisted'");
        AppFacade.Instance.StartUp();
        Harness.Frames(1);
        LuaState lua = ManagerLua();
        var loader = (LuaLoader)LuaFileUtils.instance;
        lua.DoString("function t1req(m) return require(m) end");
        // Goes through Lua's require so both the loader and package.loaded caching take part; a
        // failed require surfaces in C# as LuaException.
        string Req(string m) => lua.GetFunction("t1req").Invoke<string>(m);

        Assert.Equal("tolua a", Req("t1.a"));
        // "tolua a" shows ToLuaPath is searched first, and "hall b" shows lookup falls through to
        // the next path when a file is absent.
        Assert.Equal("hall b", Req("t1.b"));
        Assert.Throws<LuaException>(() => Req("t1.c"));

        // Removing a path unloads what it supplied: require reads again, now from the next path.
        Assert.True(loader.RemoveLuaPath(ToLuaPath));
        // A second removal of the same path returns false, so the result reports whether the path
        // was present.
        Assert.False(loader.RemoveLuaPath(ToLuaPath));
        Assert.Equal("hall a", Req("t1.a"));
        Assert.True(loader.PopLuaPath());
        // The second pop failing proves exactly one path, Hall, was left after ToLuaPath was
        // removed.
        Assert.False(loader.PopLuaPath());
        Assert.True(loader.AddLuaPath(ToLuaPath));
        // Adding is also idempotent: the duplicate add returns false and leaves the list
        // unchanged.
        Assert.False(loader.AddLuaPath(ToLuaPath));
        Assert.Equal("tolua a", Req("t1.a"));
        // t1.b was supplied only by Hall, and Hall has been popped, so its cached module is gone
        // and require now fails.
        Assert.Throws<LuaException>(() => Req("t1.b"));
    }

    [Fact]
    public void LuaLoaderAddBundleServesLuaFromDataPathWhenZipped()
    {
        Harness.Reset();
        var zip = new MemoryStream();
        using (var archive = new ZipArchive(zip, ZipArchiveMode.Create, true))
        using (var w = new StreamWriter(archive.CreateEntry("t1bundle.lua").Open()))
            w.Write("return 'from bundle'");
        Directory.CreateDirectory(Util.DataPath + "lua");
        // The zip is saved under the data path with a .unity3d name, which is the bundle path
        // handed to AddBundle below.
        File.WriteAllBytes(Util.DataPath + "lua/lua_t1.unity3d", zip.ToArray());
        AppFacade.Instance.StartUp();
        Harness.Frames(1);
        AppFacade.Instance.GetManager<LuaManager>("LuaManager").isSimulation = true;
        var loader = (LuaLoader)LuaFileUtils.instance;
        loader.AddBundle("lua/lua_t1.unity3d");
        LuaState lua = ManagerLua();
        lua.DoString("function t1req(m) return require(m) end");

        // With beZip still false the bundle is not consulted and require fails; standard Lua
        // leaves nothing in package.loaded after a failed require, so the retry below searches
        // again.
        Assert.Throws<LuaException>(() => lua.GetFunction("t1req").Invoke<string>("t1bundle"));
        loader.beZip = true;
        // Once beZip is on, the same require reads the entry out of the zipped bundle.
        Assert.Equal("from bundle", lua.GetFunction("t1req").Invoke<string>("t1bundle"));
    }

    // Every registered delegate type: made from a Lua function (dict, with and without self, and
    // through ToLua's argument conversion), invoked with default arguments, checked, and pushed back
    // as the same Lua function.
    [Fact]
    public void EveryRegisteredDelegateTypeWrapsALuaFunction()
    {
        Harness.Reset();
        using LuaState lua = Harness.NewLua();
        // f counts its calls and stores its arguments with table.pack, whose n field counts nils
        // too; t1seen reports calls, argument count and whether the first argument was selfT, for
        // example "3:2:true".
        lua.DoString("calls, selfT = 0, {} function f(...) calls = calls + 1 last = table.pack(...) end " +
            "function t1seen() return calls .. ':' .. last.n .. ':' .. tostring(rawequal(last[1], selfT)) end");
        LuaFunction f = lua.GetFunction("f"), seen = lua.GetFunction("t1seen");
        LuaTable self = lua.GetTable("selfT");
        // A raw KeraLua view of the same state is used to push values and compare stack slots
        // directly.
        var l = KeraLua.Lua.FromIntPtr(lua.L);
        // Kept in step with the Lua counter; every wrapper call below must raise both by exactly
        // one.
        int calls = 0;
        // A floor of more than 70 keeps the loop from passing vacuously on an empty table.
        Assert.True(DelegateFactory.dict.Count > 70);
        foreach (Type t in DelegateFactory.dict.Keys)
        {
            ParameterInfo[] ps = t.GetMethod("Invoke").GetParameters();
            // Value types get their zeroed default and references get null, so DynamicInvoke
            // always matches the delegate's signature.
            object[] args = ps.Select(p => p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null).ToArray();
            string Call(Delegate d) { d.DynamicInvoke(args); return seen.Invoke<string>(); }

            // Without self, Lua sees exactly the delegate's parameters: a two-parameter type
            // reached after three earlier calls must report "4:2:false".
            Assert.Equal($"{++calls}:{ps.Length}:false", Call(DelegateFactory.dict[t](f, null, false)));
            Delegate withSelf = DelegateFactory.dict[t](f, self, true);
            // With self, the table is passed as an extra first argument, so the count grows by one
            // and the first argument is selfT.
            Assert.Equal($"{++calls}:{ps.Length + 1}:true", Call(withSelf));

            int top = l.GetTop();
            l.GetGlobal("f");
            // The stack now holds f at top+1 and the number 1 at top+2, the valid and invalid
            // candidates for Check.
            l.PushNumber(1);
            Type traits = typeof(TypeTraits<>).MakeGenericType(t);
            Assert.True((bool)traits.GetMethod("Check").Invoke(null, new object[] { lua.L, top + 1 }), t.Name);
            // TypeTraits.Check must accept the function slot as convertible to this delegate type
            // and reject the number.
            Assert.False((bool)traits.GetMethod("Check").Invoke(null, new object[] { lua.L, top + 2 }), t.Name);
            // CheckObject builds the delegate through ToLua's ordinary argument conversion, which
            // must also call f without self.
            Assert.Equal($"{++calls}:{ps.Length}:false", Call((Delegate)ToLua.CheckObject(lua.L, top + 1, t)));
            ((Delegate)typeof(StackTraits<>).MakeGenericType(t).GetField("Push").GetValue(null)).DynamicInvoke(lua.L, withSelf);
            // RawEqual compares identity, so the with-self delegate pushed to top+3 must come back
            // as the original Lua function f, not as a new wrapper.
            Assert.True(l.RawEqual(top + 1, top + 3), t.Name);
            // Restoring the top makes every iteration start from the same slot numbers.
            l.SetTop(top);
        }
    }
}
