using System.IO;
using LuaInterface;
using UnityEngine;
using Xunit;

// SoundMgr on the GameManager, from Lua through SoundMgrWrap and from C#.
public class SoundTests
{
    const string Music = "Assets/T2/music.wav", Beep = "Assets/T2/beep.wav";

    // A 16-bit mono WAV of the given length.
    internal static byte[] Wav(float seconds)
    {
        int n = (int)(seconds * 8000) * 2;
        var ms = new MemoryStream();
        var w = new BinaryWriter(ms);
        w.Write("RIFF"u8); w.Write(36 + n); w.Write("WAVEfmt "u8); w.Write(16);
        w.Write((short)1); w.Write((short)1); w.Write(8000); w.Write(16000); w.Write((short)2); w.Write((short)16);
        w.Write("data"u8); w.Write(n); w.Write(new byte[n]);
        return ms.ToArray();
    }

    // A Lua state whose functions on_a .. on_d append their letter to a log that Log reads.
    internal static LuaState LogLua()
    {
        LuaState lua = Harness.NewLua();
        lua.DoString("log = '' for _, k in ipairs({'a', 'b', 'c', 'd'}) do _G['on_' .. k] = function() log = log .. k end end function getlog() return log end");
        return lua;
    }

    internal static string Log(LuaState lua) => lua.GetFunction("getlog").Invoke<string>();

    static SoundMgr StartSound()
    {
        Harness.Reset();
        Harness.WriteAsset(Music, Wav(2));
        Harness.WriteAsset(Beep, Wav(0.5f));
        AppFacade.Instance.StartUp();
        Harness.Frames(1);
        return SoundMgr.GetInstance();
    }

    [Fact]
    public void SoundMgr_PlaysMusicSoundsLoopsAnd3dSoundFromLua()
    {
        StartSound();
        LuaState lua = LogLua();
        lua.DoString(@"
            m = SoundMgr.GetInstance()
            bgm = m:PlayBackMusic('Assets/T2/music.wav')
            snd = m:PlaySound('Assets/T2/beep.wav', on_a)
            loop = m:PlayLoopSound('Assets/T2/beep.wav', on_b)
            m:SetVolume(0.5, 0.25)
            m:Play3dSound('Assets/T2/beep.wav', {x = 1, y = 2, z = 3})
            assert(m:GetMusicVolume() == 0.5 and m:GetSoundVolume() == 0.25)
            function get(k) return _G[k] end");
        AudioSource bgm = lua.GetFunction("get").Invoke<AudioSource>("bgm"), loop = lua.GetFunction("get").Invoke<AudioSource>("loop");
        Assert.True(bgm.isPlaying && bgm.loop && loop.loop);
        Assert.Equal((0.5f, 0.25f), (bgm.volume, loop.volume));
        Assert.Equal(new Vector3(1, 2, 3), GameObject.Find("One shot audio").transform.position);

        Harness.Frames(6, 0.1f);
        Assert.Equal("a", Log(lua));
        lua.DoString("m:StopLoopSound(loop, on_c) m:StopBackMusic(bgm, on_d)");
        Harness.Frames(6, 0.1f);
        Assert.Equal("abc", Log(lua));
        Assert.True(bgm.isPlaying);
        Harness.Frames(10, 0.1f);
        Assert.Equal("abcd", Log(lua));
        Assert.False(bgm.isPlaying || loop.isPlaying);
        Assert.Null(GameObject.Find("One shot audio"));
        lua.Dispose();
    }

    // Sounds call back once the clip's length has passed, their sources go back to the pool and are
    // reused (so is one taken for a clip that is missing); at most 40 idle sources are kept, the
    // rest are destroyed.
    [Fact]
    public void SoundPool_ReusesFinishedSourcesAndKeepsAtMost40()
    {
        SoundMgr mgr = StartSound();
        LuaState lua = LogLua();
        Assert.Null(mgr.PlayLoopSound("Assets/T2/none.wav"));
        AudioSource a = mgr.PlaySound(Beep, lua.GetFunction("on_a")), b = mgr.PlaySound(Beep, lua.GetFunction("on_b"));
        Assert.NotSame(a, b);
        Harness.Frames(4, 0.1f);
        Assert.Equal("", Log(lua));
        Harness.Frames(2, 0.1f);
        Assert.Equal("ab", Log(lua));
        AudioSource c = mgr.PlaySound(Beep);
        Assert.True(c == a || c == b);
        Assert.Equal(3, mgr.GetComponents<AudioSource>().Length);

        for (int i = 0; i < 41; i++) mgr.PlaySound(Beep);
        Assert.Equal(43, mgr.GetComponents<AudioSource>().Length);
        Harness.Frames(7, 0.1f);
        Assert.Equal(41, mgr.GetComponents<AudioSource>().Length);
        lua.Dispose();
    }

    // Looping music never calls back until stopped, then only after its current pass; one-shot
    // music calls back after its length; volumes reach sources that are already playing; the music
    // source never joins the sound pool.
    [Fact]
    public void BackMusic_CallsBackAtTheEndOfItsPassAndVolumesReachPlayingSources()
    {
        SoundMgr mgr = StartSound();
        LuaState lua = LogLua();
        AudioSource snd = mgr.PlaySound(Beep, null, 0.3f);
        Assert.Equal(0.3f, snd.volume);
        AudioSource music = mgr.PlayBackMusic(Music, lua.GetFunction("on_a"), true);
        mgr.SetVolume(0.4f, 0.2f);
        Assert.Equal((0.4f, 0.2f), (music.volume, snd.volume));

        Harness.Frames(45, 0.1f);
        Assert.Equal("", Log(lua));
        mgr.StopBackMusic(music, lua.GetFunction("on_b"));
        Harness.Frames(13, 0.1f);
        Assert.True(music.isPlaying);
        Harness.Frames(4, 0.1f);
        Assert.Equal("b", Log(lua));
        Assert.False(music.isPlaying);

        mgr.PlayBackMusic(Music, lua.GetFunction("on_c"), false);
        Harness.Frames(19, 0.1f);
        Assert.Equal("b", Log(lua));
        Harness.Frames(2, 0.1f);
        Assert.Equal("bc", Log(lua));
        Assert.DoesNotContain(music, new[] { mgr.PlaySound(Beep), mgr.PlaySound(Beep) });
        lua.Dispose();
    }
}
