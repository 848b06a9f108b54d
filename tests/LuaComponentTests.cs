/*
 * Drives project components from Lua as game scripts would. Each test resets engine state, opens a
 * fresh LuaState with the bindings from Harness.NewLua, and defines helper functions with
 * DoString. It then calls those helpers with C# objects and checks either the return value or what
 * Lua recorded. Callbacks append to Lua tables that are read back through small accessor
 * functions, so both directions of the bindings are exercised. The last test also makes a real
 * HTTP round trip against an HttpPeer and drives the frame loop until it completes.
 */
using System;
using System.Collections.Generic;
using System.Text;
using LuaInterface;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Networking;
using Xunit;

// Touch and collision to Lua, the grid view, the date picker, Spine mix data and the web request
// helpers, all driven from Lua through the project's bindings.
public class LuaComponentTests
{
    [Fact]
    public void TouchCollisionAndZombieMessagesReachLua()
    {
        Harness.Reset();
        using LuaState lua = Harness.NewLua();
        // note(kind) returns a callback that appends kind and its two arguments to got, so got's
        // order is firing order. hook sets two CollisionTriggerUtility callbacks, fires
        // OnTriggerEnter once directly, and installs Zombie_NotificationToLua's static callbacks.
        lua.DoString(@"
            got = {}
            function note(kind) return function(a, b) got[#got + 1] = {kind, a, b} end end
            function hook(t, collider)
                local c = CollisionTriggerUtility.Get(t)
                c.onTriggerEnter = note('enter')
                c.onCollisionExit2D = note('exit2d')
                c:OnTriggerEnter(collider)
                local N = Zombie_NotificationToLua
                N.CharacterTriggerCallBack, N.CharacterTriggerEndCallBack = note('char'), note('charEnd')
                N.BulletTriggerCallBack, N.BombTriggerCallBack = note('bullet'), note('bomb')
            end
            function setId(z, id) z.id = id end
            function entry(i, k) return got[i] and got[i][k] end");
        var hero = new GameObject("hero");
        Collider rock = new GameObject("rock").AddComponent<Collider>();
        // Bare colliders on their own objects act as the other party in the trigger and collision
        // messages.
        Collider2D wall = new GameObject("wall").AddComponent<Collider2D>();
        hero.AddComponent<CollisionTriggerUtility>();
        // Get returns null for a transform whose object has no CollisionTriggerUtility.
        Assert.Null(CollisionTriggerUtility.Get(rock.transform));
        // hook fires one enter directly, and the SendMessage below fires a second, which is why
        // "enter hero rock" appears twice.
        lua.GetFunction("hook").Call(hero.transform, rock);
        // The character reports the id 7 set from Lua as its first callback argument instead of a
        // GameObject.
        lua.GetFunction("setId").Call(hero.AddComponent<Zombie_Character>(), 7);
        var bullet = new GameObject("bullet").AddComponent<Zombie_Bullet>();
        lua.GetFunction("setId").Call(bullet, 9);
        hero.SendMessage("OnTriggerEnter", rock);
        // OnTriggerExit has no utility callback set, so it reaches Lua only as the character's
        // charEnd.
        hero.SendMessage("OnTriggerExit", rock);
        hero.SendMessage("OnCollisionExit2D", new Collision2D(wall));
        // No callback is set for trigger stay, so this message adds no entry.
        hero.SendMessage("OnTriggerStay2D", wall);
        // The bullet reports its id 9 and the rock through BulletTriggerCallBack.
        bullet.gameObject.SendMessage("OnTriggerEnter", rock);
        TouchTriggerUtility touch = hero.AddComponent<TouchTriggerUtility>();
        Assert.Same(touch, TouchTriggerUtility.Get(hero.transform));
        // The LuaFunction returned by note("click") becomes the click handler.
        touch.onClick = lua.GetFunction("note").Invoke<LuaFunction>("click");
        var press = new PointerEventData(null);
        ExecuteEvents.Execute(hero, press, ExecuteEvents.pointerClickHandler);
        ExecuteEvents.Execute(hero, press, ExecuteEvents.beginDragHandler);
        // Without an onBeginDrag handler the begin-drag event is ignored and rawPointerPress stays
        // null, although the click was already recorded.
        Assert.Null(press.rawPointerPress);
        touch.onBeginDrag = lua.GetFunction("note").Invoke<LuaFunction>("drag");
        ExecuteEvents.Execute(hero, press, ExecuteEvents.beginDragHandler);
        // Once a drag handler exists, begin drag records the object in rawPointerPress.
        Assert.Same(hero, press.rawPointerPress);

        var seen = new List<string>();
        LuaFunction entry = lua.GetFunction("entry");
        // entry returns nil past the end of got, which arrives as null and ends the loop.
        for (int i = 1; entry.Invoke<object>(i, 1) != null; i++)
        {
            object a = entry.Invoke<object>(i, 2), b = entry.Invoke<object>(i, 3);
            // Each entry renders as its kind, then a GameObject's name or the raw value for the
            // ids, then a collision's collider name, a component's name, or otherwise the
            // argument's type name, such as PointerEventData.
            seen.Add($"{entry.Invoke<string>(i, 1)} {(a is GameObject g ? g.name : a)} {(b is Collision2D c ? c.collider.name : b is Component k ? k.name : b.GetType().Name)}");
        }
        // Per message, the utility's entry precedes the character's, and trigger stay contributes
        // nothing.
        Assert.Equal(new[] { "enter hero rock", "enter hero rock", "char 7 rock", "charEnd 7 rock", "exit2d hero wall", "bullet 9 rock", "click hero PointerEventData", "drag hero PointerEventData" }, seen);
    }

    [Fact]
    public void GridViewLaysOutAndFillsItemsFromLua()
    {
        Harness.Reset();
        using LuaState lua = Harness.NewLua();
        // build sets three items per line, row spacing 5, column spacing 10, a left margin of 2, a
        // top margin of 4, a 200 by 40 viewport, a listener recording each filled index and the
        // template, then sets ChildCount 5 last, which creates the items. change adds two items,
        // removes three and scrolls to the bottom.
        lua.DoString(@"
            filled = {}
            function build(g, template)
                g.maxPerLine, g.rowSpace, g.columuSpace, g.marginLeft, g.marginTop = 3, 5, 10, 2, 4
                g:SetViewPort({x = 200, y = 40})
                g:AddChangeItemListener(function(go, i) filled[#filled + 1] = i end)
                g.Child = template
                g.ChildCount = 5
            end
            function change(g) g:AddChild(2); g:RemoveChild(3); g:BackBottom() end
            function list() return table.concat(filled, ',') end");
        var view = new GameObject("grid", typeof(RectTransform));
        UIGridView grid = view.AddComponent<UIGridView>();
        var template = new GameObject("item", typeof(RectTransform));
        ((RectTransform)template.transform).sizeDelta = new Vector2(40, 20);
        lua.GetFunction("build").Call(grid, template);
        Assert.Equal(5, view.transform.childCount);
        var pos = (RectTransform)view.transform.GetChild(4);
        // Item 4 sits at row 1, column 1 with three per line: x = 2 + (40 + 10) = 52 and y = -(4 +
        // (20 + 5)) = -29, measured from a top-left pivot.
        Assert.Equal(new Vector2(52, -29), pos.anchoredPosition);
        Assert.Equal(new Vector2(0, 1), pos.pivot);
        lua.GetFunction("change").Call(grid);
        Harness.Frames(1);
        // Five items plus two added minus three removed leaves four, once a frame has run.
        Assert.Equal(4, view.transform.childCount);
        // Indices 0 to 4 are filled on creation, and 5 and 6 come from AddChild(2).
        Assert.Equal("0,1,2,3,4,5,6", lua.GetFunction("list").Invoke<string>());
        // Consistent with two rows of content, 4 + 20 + 5 + 20 = 49, minus the 40 viewport.
        Assert.Equal(9f, ((RectTransform)view.transform).anchoredPosition.y);
    }

    [Fact]
    public void DatePickerKeepsDatesValidAndInRangeAndReportsToLua()
    {
        Harness.Reset();
        using LuaState lua = Harness.NewLua();
        // watch initialises the group, adds onDate to _OnDateUpdate with +, then tries plain
        // assignment inside pcall; the expected false shows assignment is refused while + and -
        // work.
        lua.DoString(@"
            dates = {}
            function onDate(d) dates[#dates + 1] = d end
            function watch(g) g:Init(); g._OnDateUpdate = g._OnDateUpdate + onDate; return pcall(function() g._OnDateUpdate = onDate end) end
            function unwatch(g) g._OnDateUpdate = g._OnDateUpdate - onDate end
            function count() return #dates end
            function date(i) return dates[i] end");
        var go = new GameObject("picker");
        DatePickerGroup group = go.AddComponent<DatePickerGroup>();
        group._minDate = new DateTime(2024, 1, 15);
        group._maxDate = new DateTime(2025, 6, 30);
        // The selection is the 31st of a month at 10:30, so a month change must clamp the day and
        // keep the time, inside the given minimum and maximum.
        group._selectDate = new DateTime(2024, 1, 31, 10, 30, 0);
        var wheels = new Dictionary<DatePicker.DateType, DatePicker>();
        foreach (DatePicker.DateType t in new[] { DatePicker.DateType.Year, DatePicker.DateType.Month, DatePicker.DateType.Day })
        {
            wheels[t] = go.AddComponent<DatePicker>();
            wheels[t].dateType = t;
            // One DatePicker per part, all on one object, each tagged with its DateType and
            // registered with the group.
            group._datePickerList.Add(wheels[t]);
        }
        Assert.False(lua.GetFunction("watch").Invoke<bool>(group));
        // Init shows the selected day, 31, on the day wheel.
        Assert.Equal(31, wheels[DatePicker.DateType.Day].Value);
        wheels[DatePicker.DateType.Month].Value = 2;
        // February 2024 has 29 days, so day 31 clamps to 29; this is the first report, still at
        // 10:30.
        Assert.Equal(29, wheels[DatePicker.DateType.Day].Value);
        // A year past the maximum clamps the whole date to _maxDate, which is the second report,
        // at midnight.
        wheels[DatePicker.DateType.Year].Value = 2026;
        lua.GetFunction("unwatch").Call(group);
        // After unwatch, the day change still updates the static _selectTime to the 1st but no
        // longer reaches Lua, so the count stays at 2.
        wheels[DatePicker.DateType.Day].Value = 1;
        Assert.Equal(2, lua.GetFunction("count").Invoke<int>());
        Assert.Equal(new DateTime(2024, 2, 29, 10, 30, 0), lua.GetFunction("date").Invoke<DateTime>(1));
        Assert.Equal(new DateTime(2025, 6, 30), lua.GetFunction("date").Invoke<DateTime>(2));
        Assert.Equal(new DateTime(2025, 6, 1), DatePickerGroup._selectTime);
    }

    [Fact]
    public void SpineMixesAndWebRequestHelpersFromLua()
    {
        Harness.Reset();
        using LuaState lua = Harness.NewLua();
        // mixes sets one mix by names and one by Animation objects, then sets DefaultMix; an
        // unknown name and a call mixing a name with an object are tried under pcall and are
        // expected to fail.
        lua.DoString(@"
            function mixes(sd, idle, run)
                local d = Spine.AnimationStateData.New(sd)
                d:SetMix('idle', 'run', 0.25)
                d:SetMix(run, idle, 0.5)
                d.DefaultMix = 0.125
                local unknown = pcall(d.SetMix, d, 'idle', 'fly', 1)
                local mixed = pcall(d.SetMix, d, 'idle', run, 1)
                return string.format('%.3f %.3f %.3f %s %s %s', d:GetMix(idle, run), d:GetMix(run, idle),
                    d:GetMix(idle, idle), tostring(unknown), tostring(mixed), tostring(d.SkeletonData == sd))
            end
            function part() return UnityEngine.Networking.MultipartFormDataSection.New('name', 'value') end
            function read(p) return p.sectionName .. '=' .. p.sectionData .. ';' .. tostring(p.contentType) end
            function texture(url) return UnityEngine.Networking.UnityWebRequestTexture.GetTexture(url) end");
        var sd = new Spine.SkeletonData();
        var idle = new Spine.Animation("idle", 1);
        var run = new Spine.Animation("run", 1);
        sd.Animations.AddRange(new[] { idle, run });
        // 0.25 and 0.5 were set explicitly, idle to idle has no entry and falls back to the 0.125
        // default, both bad calls return false, and SkeletonData is the object passed to New.
        Assert.Equal("0.250 0.500 0.125 false false true", lua.GetFunction("mixes").Invoke<string>(sd, idle, run));

        var section = lua.GetFunction("part").Invoke<MultipartFormDataSection>();
        // A section built from only a name and a value reads its contentType back as nil.
        Assert.Equal("name=value;nil", lua.GetFunction("read").Invoke<string>(section));

        byte[] png = new Texture2D(3, 2).EncodeToPNG();
        // The handler matches on the request path; any other path gets 404 with an empty body.
        using var peer = new HttpPeer((m, t, b) => t == "/pic.png" ? (200, png) : (404, new byte[0]));
        // The handler expects "/pic.png", so peer.Url must end in a slash for this concatenation
        // to hit it.
        UnityWebRequest request = lua.GetFunction("texture").Invoke<UnityWebRequest>(peer.Url + "pic.png");
        UnityWebRequestAsyncOperation op = request.SendWebRequest();
        // Frames are run until the request completes.
        Assert.True(Harness.RunUntil(() => op.isDone));
        Texture2D tex = DownloadHandlerTexture.GetContent(request);
        // The decoded size matches the encoded 3 by 2 image, showing DownloadHandlerTexture
        // decoded the PNG body.
        Assert.Equal((3, 2), (tex.width, tex.height));
    }
}
