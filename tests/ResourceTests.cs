/*
 * Tests ResMgr's loaders on assets written through the harness, and its network pictures fetched
 * from a local HttpPeer. StartResMgr resets, starts the app and runs one frame before taking the
 * singleton. PictureServer answers 200 with a 4x3 PNG for targets ending in "a.png" and 404 with a
 * 1x1 PNG otherwise, so picture size tells a good body from an error body. Lua callbacks collect
 * results in tables or counters that the tests read back through small getter functions.
 */
using System.IO;
using System.Text;
using LuaInterface;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// ResMgr's assets for Lua and its network pictures, with ResMgr on the GameManager.
public class ResourceTests
{
    static ResMgr StartResMgr()
    {
        Harness.Reset();
        AppFacade.Instance.StartUp();
        Harness.Frames(1);
        return ResMgr.GetInstance();
    }

    /// <summary>
    /// Encodes a fresh texture; only its size matters here.
    /// </summary>
    internal static byte[] Png(int w, int h) => new Texture2D(w, h).EncodeToPNG();

    static HttpPeer PictureServer() => new HttpPeer((m, target, b) => target.EndsWith("a.png") ? (200, Png(4, 3)) : (404, Png(1, 1)));

    [Fact]
    public void ResMgr_LoadsEveryKindOfAssetForLua()
    {
        Harness.Reset();
        // These assets only have their names and placement checked, so the content is a
        // placeholder.
        foreach (string f in new[] { "Hero.prefab", "Mat.mat", "Big.ttf", "Level.unity" }) Harness.WriteAsset("Assets/T2/" + f, "x");
        Harness.WriteAsset("Assets/T2/icon.png", Png(4, 2));
        Harness.WriteAsset("Assets/T2/a.txt", "hello");
        Harness.WriteAsset("Assets/T2/c.json", "{\"a\":1}");
        Harness.WriteAsset("Assets/T2/m.pb", new byte[] { 0, 1, 255 });
        Harness.WriteAsset("Assets/T2/beep.wav", SoundTests.Wav(0.5f));
        ResMgr res = StartResMgr();
        LuaState lua = Harness.NewLua();
        lua.DoString("got = {} function cb(x) got[#got + 1] = x end function last() return got[#got] end");

        var parent = new GameObject("Parent").transform;
        // The parent is scaled 3x, yet the loaded prefab has scale one and position zero after
        // parenting.
        parent.localScale = new Vector3(3, 3, 3);
        Transform hero = res.LoadPrefab("Assets/T2/Hero.prefab", parent, "Boss", 5);
        Assert.Equal(("Boss", 5, parent), (hero.name, hero.gameObject.layer, hero.parent));
        Assert.Equal((Vector3.one, Vector3.zero), (hero.localScale, hero.localPosition));
        Assert.Equal(parent, ((GameObject)res.LoadPrefabToParent("Assets/T2/Hero.prefab", parent.gameObject)).transform.parent);
        Sprite icon = res.LoadSprite("Assets/T2/icon.png");
        Assert.Equal((4f, 2f), (icon.rect.width, icon.rect.height));
        // An empty path gives null rather than an exception.
        Assert.Null(res.LoadSprite(""));
        Assert.Equal(4, res.LoadAssetTexture("Assets/T2/icon.png").width);
        Assert.Equal(0.5f, res.LoadAudioClip("Assets/T2/beep.wav").length, 3);
        Assert.Equal(("Mat", "Big"), (res.LoadMaterial("Assets/T2/Mat.mat").name, res.LoadFont("Assets/T2/Big.ttf").name));
        Assert.Equal(("hello", "{\"a\":1}"), (res.LoadText("Assets/T2/a.txt"), res.LoadJson("Assets/T2/c.json")));
        Assert.Equal(new byte[] { 0, 1, 255 }, res.LoadPb("Assets/T2/m.pb"));
        // "icon" is a sub-asset of icon.png; any other name gives null.
        Assert.NotNull(res.LoadSubAssets("Assets/T2/icon.png", "icon"));
        Assert.Null(res.LoadSubAssets("Assets/T2/icon.png", "other"));

        res.LoadPrefabAsync("Assets/T2/Hero.prefab", lua.GetFunction("cb"), "Async");
        // The callback has already run when LoadPrefabAsync returns; no frames are pumped before
        // this check.
        Assert.Equal("Async", lua.GetFunction("last").Invoke<Transform>().name);
        res.LoadScene("Assets/T2/Level.unity", lua.GetFunction("cb"));
        // The scene needs frames to load, so RunUntil pumps until it is reported as loaded.
        Assert.True(Harness.RunUntil(() => res.GetSceneByLoad("Level")));
        Assert.Equal("Level", res.GetCurSceneName());
        Assert.Equal("Level", lua.GetFunction("last").Invoke<xasset.Scene>().sceneName);
        lua.Dispose();
    }

    [Fact]
    public void MissingAssets_GiveNullAndAMissingSceneNeverCallsBack()
    {
        ResMgr res = StartResMgr();
        LuaState lua = Harness.NewLua();
        lua.DoString("called = false function cb() called = true end function was() return called end");
        Assert.Null(res.LoadText("Assets/T2/none.txt"));
        res.LoadScene("Assets/T2/none.unity", lua.GetFunction("cb"));
        // Three frames give the missing scene a chance to call back; it must not, and the current
        // scene stays "Main".
        Harness.Frames(3);
        Assert.False(lua.GetFunction("was").Invoke<bool>());
        Assert.Equal("Main", res.GetCurSceneName());
        lua.Dispose();
    }

    [Fact]
    public void NetImage_DownloadsCallsBackWithSpriteSavesPngAndLoadsFromFile()
    {
        ResMgr res = StartResMgr();
        using HttpPeer peer = PictureServer();
        LuaState lua = Harness.NewLua();
        lua.DoString("got = {} function cb(x) got[#got + 1] = x end function n() return #got end function last() return got[#got] end");
        string save = Path.Combine(Application.temporaryCachePath, "SP_Head", "t2-net.png");
        // Deleted first, so a file from an earlier run cannot satisfy IsFileExist.
        File.Delete(save);

        res.LoadNetImage(peer.Url + "a.png", lua.GetFunction("cb"));
        Assert.True(Harness.RunUntil(() => lua.GetFunction("n").Invoke<int>() == 1));
        Sprite got = lua.GetFunction("last").Invoke<Sprite>();
        Assert.Equal((4f, 3f), (got.rect.width, got.rect.height));
        // LoadNetImage hands back a sprite but writes no file.
        Assert.False(res.IsFileExist(save));

        res.SaveNetImage(peer.Url + "a.png", save, lua.GetFunction("cb"));
        Assert.True(Harness.RunUntil(() => res.IsFileExist(save)));
        // SaveNetImage writes the file and then makes the second callback.
        Assert.Equal(2, lua.GetFunction("n").Invoke<int>());
        var decoded = new Texture2D(1, 1);
        Assert.True(decoded.LoadImage(File.ReadAllBytes(save)));
        Assert.Equal(4, decoded.width);

        var img = new GameObject("Img").AddComponent<Image>();
        res.SetSpriteFromFile(img, save, 1, 1);
        Assert.Equal((4, 3), (img.sprite.texture.width, img.sprite.texture.height));
        Texture2D made = res.CreateTexture2D(3, 5);
        Assert.Equal((3, 5), (made.width, made.height));
        lua.Dispose();
    }

    // The texture cache is keyed by the local path: a saved or once-loaded picture is served from
    // memory (the file is not read again); an HTTP error (even with a picture as its body) calls
    // nothing back and writes nothing;
    // a file that does not decode is not cached and is read again on the next call.
    [Fact]
    public void TextureCache_ServesSavedAndLoadedPicturesFromMemory()
    {
        ResMgr res = StartResMgr();
        using HttpPeer peer = PictureServer();
        LuaState lua = Harness.NewLua();
        lua.DoString("n = 0 function cb() n = n + 1 end function count() return n end");
        string dir = Path.Combine(Application.temporaryCachePath, "SP_Head");
        string saved = Path.Combine(dir, "t2-saved.png"), missing = Path.Combine(dir, "t2-404.png"), local = Path.Combine(dir, "t2-local.png");
        // Only the 404 target is cleared; the saved picture is deleted later to show it comes from
        // memory.
        File.Delete(missing);

        res.SaveNetImage(peer.Url + "gone.png", missing, lua.GetFunction("cb"));
        res.SaveNetImage(peer.Url + "a.png", saved, lua.GetFunction("cb"));
        Assert.True(Harness.RunUntil(() => lua.GetFunction("count").Invoke<int>() == 1));
        // After the good callback, waits another 0.2 seconds so a late callback or write from the
        // 404 request would show.
        Harness.RunUntil(() => false, 0.2f);
        Assert.Equal(1, lua.GetFunction("count").Invoke<int>());
        Assert.False(res.IsFileExist(missing));
        File.Delete(saved);
        var img = new GameObject("Img").AddComponent<Image>();
        res.SetSpriteFromFile(img, saved, 1, 1);
        // The file was deleted, yet the 4-pixel picture still loads from the cache keyed by saved.
        Assert.Equal(4, img.sprite.texture.width);

        File.WriteAllBytes(local, Encoding.ASCII.GetBytes("not a picture"));
        img.sprite = null;
        res.SetSpriteFromFile(img, local, 1, 1);
        Assert.Null(img.sprite);
        File.WriteAllBytes(local, Png(2, 2));
        res.SetSpriteFromFile(img, local, 1, 1);
        File.WriteAllBytes(local, Png(6, 6));
        res.SetSpriteFromFile(img, local, 1, 1);
        // Still 2 wide: the 6x6 file is not read again because the 2x2 picture is cached.
        Assert.Equal(2, img.sprite.texture.width);
        lua.Dispose();
    }
}
