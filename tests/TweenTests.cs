using LuaInterface;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// DoTweenEx over engine time with callbacks into Lua, and NumberRoller.
public class TweenTests
{
    static readonly Color Red = new Color(1, 0, 0);

    [Fact]
    public void DoTweenEx_SequenceMovesRotatesScalesThenCallsLua()
    {
        Harness.Reset();
        LuaState lua = SoundTests.LogLua();
        Transform t = new GameObject("T").transform, yoyo = new GameObject("Y").transform;
        DoTweenEx.Sequence().Append(DoTweenEx.MoveTo(yoyo, new Vector3(10, 0, 0), 1)).Loop(2, (uint)DG.Tweening.LoopType.Yoyo);
        DoTweenEx.Sequence()
            .Append(DoTweenEx.MoveTo(t, new Vector3(10, 0, 0), 1))
            .Append(DoTweenEx.RotateTo(t, new Vector3(0, 90, 0), 0.5f))
            .Append(DoTweenEx.ScaleTo(t, new Vector3(2, 2, 2), 0.5f))
            .OnComplete(lua.GetFunction("on_a"));
        Harness.Frames(30);
        Assert.Equal(5, t.position.x, 0.1f);
        Harness.Frames(62);
        Assert.Equal(10, t.position.x, 0.01f);
        Assert.Equal(90, t.eulerAngles.y, 0.01f);
        Assert.Equal("", Log(lua));
        Harness.Frames(40);
        Assert.True(t.localScale == new Vector3(2, 2, 2));
        Assert.Equal("a", Log(lua));
        Assert.Equal(0, yoyo.position.x, 0.01f);
        lua.Dispose();
    }

    static string Log(LuaState lua) => SoundTests.Log(lua);

    // A value tween waits for its delay, calls the Lua setter once per new whole value, restarts
    // for each loop and calls the step and complete callbacks.
    [Fact]
    public void To_CallsLuaSetterPerNewValueAfterDelayForEachLoop()
    {
        Harness.Reset();
        LuaState lua = SoundTests.LogLua();
        lua.DoString("vals = '' function set(v) vals = vals .. v end function getvals() return vals end");
        DoTweenEx.To(null, 0, 4, 1, lua.GetFunction("set")).Delay(0.5f).Loop(2, 0)
            .OnStepComplete(lua.GetFunction("on_a")).OnComplete(lua.GetFunction("on_b"));
        Harness.Frames(28);
        Assert.Equal("", lua.GetFunction("getvals").Invoke<string>());
        Harness.Frames(100);
        Assert.Equal("12340", lua.GetFunction("getvals").Invoke<string>().Substring(0, 5));
        Assert.Equal("a", Log(lua));
        Harness.Frames(40);
        Assert.Equal("123401234", lua.GetFunction("getvals").Invoke<string>());
        Assert.Equal("aab", Log(lua));
        lua.Dispose();
    }

    // Pause holds a tween, Kill(true) jumps to its end and calls OnKill, From starts at the target
    // value and returns to the current one.
    [Fact]
    public void PauseKillAndFrom_ControlATween()
    {
        Harness.Reset();
        LuaState lua = SoundTests.LogLua();
        Transform t = new GameObject("T").transform, s = new GameObject("S").transform;
        DoTweenEx move = DoTweenEx.LocalMoveTo(t, new Vector3(10, 0, 0), 1).OnKill(lua.GetFunction("on_a"));
        DoTweenEx.ScaleTo(s, new Vector3(3, 3, 3), 1).From();
        Assert.Equal(new Vector3(3, 3, 3), s.localScale);
        Harness.Frames(30);
        move.Pause();
        float x = t.localPosition.x;
        Harness.Frames(30);
        Assert.Equal(x, t.localPosition.x);
        move.Kill(true);
        Assert.Equal((10f, "a"), (t.localPosition.x, Log(lua)));
        Harness.Frames(40);
        Assert.Equal(Vector3.one, s.localScale);
        lua.Dispose();
    }

    // Colour tweens all graphics below the target; alpha is capped at 1; a target without a graphic
    // still takes the duration and completes.
    [Fact]
    public void ColourAndFade_ReachGraphicsAndCapAlpha()
    {
        Harness.Reset();
        LuaState lua = SoundTests.LogLua();
        var root = new GameObject("R");
        Image img = root.AddComponent<Image>();
        var child = new GameObject("C");
        child.transform.SetParent(root.transform);
        Text txt = child.AddComponent<Text>();
        Image faded = new GameObject("F").AddComponent<Image>();
        faded.color = new Color(1, 1, 1, 0);
        DoTweenEx.ColorToAll(root.transform, Red, 1, false);
        DoTweenEx.FadeTo(faded.transform, 5, 1);
        DoTweenEx.FadeTo(new GameObject("Bare").transform, 0, 1).OnComplete(lua.GetFunction("on_a"));
        Harness.Frames(30);
        Assert.InRange(faded.color.a, 0.3f, 0.7f);
        Assert.Equal("", Log(lua));
        Harness.Frames(40);
        Assert.Equal((Red, Red), (img.color, txt.color));
        Assert.Equal(1f, faded.color.a);
        Assert.Equal("a", Log(lua));
        lua.Dispose();
    }

    // A shake moves around its start (even a shake smaller than a unit, with fade-out) and ends
    // where it started.
    [Fact]
    public void Shake_MovesAroundTheStartAndReturns()
    {
        Harness.Reset();
        Transform t = new GameObject("T").transform, r = new GameObject("R").transform;
        t.localPosition = new Vector3(1, 1, 0);
        DoTweenEx.ShakePosition(t, 1, 0.4f, 10, 90, true);
        DoTweenEx.ShakeRotation(r, 1, 30, 10, 90, true);
        float moved = 0;
        bool turned = false;
        for (int i = 0; i < 70; i++)
        {
            Harness.Frames(1);
            moved = Mathf.Max(moved, (t.localPosition - new Vector3(1, 1, 0)).magnitude);
            turned |= r.localRotation != Quaternion.identity;
        }
        Assert.InRange(moved, 0.05f, 0.5f);
        Assert.True(turned && r.localRotation == Quaternion.identity);
        Assert.Equal(new Vector3(1, 1, 0), t.localPosition);
    }

    // With no Text assigned, the roller finds the one on its own object.
    [Fact]
    public void NumberRoller_RollsTextToItsTarget()
    {
        Harness.Reset();
        var go = new GameObject("N");
        Text text = go.AddComponent<Text>();
        NumberRoller roller = go.AddComponent<NumberRoller>();
        Harness.Frames(1);
        roller.RollTo(1234567, 1);
        Assert.Equal("0", text.text);
        Harness.Frames(30);
        Assert.InRange(long.Parse(text.text, System.Globalization.NumberStyles.Number), 1, 1234566);
        Harness.Frames(40);
        Assert.Equal(1234567L.ToString("N0"), text.text);
        roller.RollBy(10, 0);
        Assert.Equal(1234577L.ToString("N0"), text.text);
        roller.RollFromTo(100, 200, 0.5f);
        Harness.Frames(40);
        Assert.Equal("200", text.text);
    }
}
