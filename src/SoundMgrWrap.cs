/*
 * Exposes the SoundMgr component to Lua through tolua. Register declares SoundMgr as a Lua class
 * based on MonoBehaviour and binds each Lua-visible name to one of the static callbacks below.
 * Each callback reads its arguments from the Lua stack at L, where index 1 is the SoundMgr
 * receiver for instance methods. It converts them to C# values, forwards them to SoundMgr, and
 * returns how many results it pushed back. Overloads are chosen by stack size, and omitted
 * trailing arguments are filled with fixed defaults before the call. C# exceptions are caught and
 * turned into Lua errors so they do not unwind through the native caller.
 */
using System;
using LuaInterface;
public class SoundMgrWrap
{
    /// <summary>
    /// BeginClass opens the class that the following registrations attach to, so every RegFunction
    /// here has to stay between BeginClass and EndClass.
    /// </summary>
    public static void Register(LuaState L)
    {
        // Declaring MonoBehaviour as the base lets lookups that miss on this class fall through to
        // the members registered for that base.
        L.BeginClass(typeof(SoundMgr), typeof(UnityEngine.MonoBehaviour), null);
        L.RegFunction("GetInstance", GetInstance);
        L.RegFunction("PlayBackMusic", PlayBackMusic);
        L.RegFunction("StopBackMusic", StopBackMusic);
        L.RegFunction("PlaySound", PlaySound);
        L.RegFunction("StopSound", StopSound);
        L.RegFunction("PlayLoopSound", PlayLoopSound);
        L.RegFunction("StopLoopSound", StopLoopSound);
        L.RegFunction("Play3dSound", Play3dSound);
        L.RegFunction("SetVolume", SetVolume);
        L.RegFunction("SetBackMusicVolume", SetBackMusicVolume);
        L.RegFunction("SetSoundVolume", SetSoundVolume);
        L.RegFunction("GetMusicVolume", GetMusicVolume);
        L.RegFunction("GetSoundVolume", GetSoundVolume);
        // __eq makes Lua's == on two wrapped objects go through op_Equality below rather than
        // plain userdata identity.
        L.RegFunction("__eq", op_Equality);
        L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
        L.EndClass();
    }

    /// <summary>
    /// The attribute marks the static method as a native callback target, which ahead-of-time
    /// compiled platforms such as IL2CPP need before Lua can call it.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int GetInstance(IntPtr L)
    {
        try
        {
            // GetInstance is called without a receiver, so zero stack values are expected, and any
            // extra argument raises a Lua error.
            ToLua.CheckArgsCount(L, 0);

            SoundMgr o = SoundMgr.GetInstance();
            // Pushing one value and returning 1 tells Lua the call produced exactly one result.
            LuaInterface.ToLua.Push(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int PlayBackMusic(IntPtr L)
    {
        try
        {
            // lua_gettop counts every value including the receiver, so count 2 means
            // obj:PlayBackMusic(name) and count 4 means the name, callback and flag were all
            // given.
            int count = LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                SoundMgr obj = (SoundMgr)ToLua.CheckObject<SoundMgr>(L, 1);
                System.String arg0 = ToLua.CheckString(L, 2);
                // With only a name, a null callback and true are passed as defaults; the
                // three-value branch below also supplies true for the flag.
                UnityEngine.AudioSource o = obj.PlayBackMusic(arg0, null, true);
                // The AudioSource is pushed back to Lua so it can later be handed to StopBackMusic
                // at index 2.
                ToLua.PushSealed(L, o);
                return 1;
            }
            else if (count == 3)
            {
                SoundMgr obj = (SoundMgr)ToLua.CheckObject<SoundMgr>(L, 1);
                System.String arg0 = ToLua.CheckString(L, 2);
                LuaFunction arg1 = ToLua.CheckLuaFunction(L, 3);
                UnityEngine.AudioSource o = obj.PlayBackMusic(arg0, arg1, true);
                ToLua.PushSealed(L, o);
                return 1;
            }
            else if (count == 4)
            {
                SoundMgr obj = (SoundMgr)ToLua.CheckObject<SoundMgr>(L, 1);
                System.String arg0 = ToLua.CheckString(L, 2);
                LuaFunction arg1 = ToLua.CheckLuaFunction(L, 3);
                System.Boolean arg2 = LuaDLL.luaL_checkboolean(L, 4);
                UnityEngine.AudioSource o = obj.PlayBackMusic(arg0, arg1, arg2);
                ToLua.PushSealed(L, o);
                return 1;
            }
            // Reached for any other count, for example a call with no name or more than four
            // values; the message names the method so the Lua error shows which binding rejected
            // the call.
            return LuaDLL.luaL_throw(L, "invalid arguments to method: SoundMgr.PlayBackMusic");
        }
        catch (Exception e)
        {
            // Converts the C# exception into a Lua error so it is reported through Lua's error
            // handling.
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int StopBackMusic(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                SoundMgr obj = (SoundMgr)ToLua.CheckObject<SoundMgr>(L, 1);
                // CheckObject raises a Lua error if index 2 holds something other than an
                // AudioSource.
                UnityEngine.AudioSource arg0 = (UnityEngine.AudioSource)ToLua.CheckObject(L, 2, typeof(UnityEngine.AudioSource));
                obj.StopBackMusic(arg0, null);
                // Returning 0 tells Lua that no results were pushed.
                return 0;
            }
            else if (count == 3)
            {
                SoundMgr obj = (SoundMgr)ToLua.CheckObject<SoundMgr>(L, 1);
                UnityEngine.AudioSource arg0 = (UnityEngine.AudioSource)ToLua.CheckObject(L, 2, typeof(UnityEngine.AudioSource));
                LuaFunction arg1 = ToLua.CheckLuaFunction(L, 3);
                obj.StopBackMusic(arg0, arg1);
                return 0;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: SoundMgr.StopBackMusic");
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int PlaySound(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                SoundMgr obj = (SoundMgr)ToLua.CheckObject<SoundMgr>(L, 1);
                System.String arg0 = ToLua.CheckString(L, 2);
                // Two- and three-value calls fill the third parameter with -1f; only a four-value
                // call replaces it with the caller's number.
                UnityEngine.AudioSource o = obj.PlaySound(arg0, null, -1f);
                ToLua.PushSealed(L, o);
                return 1;
            }
            else if (count == 3)
            {
                SoundMgr obj = (SoundMgr)ToLua.CheckObject<SoundMgr>(L, 1);
                System.String arg0 = ToLua.CheckString(L, 2);
                LuaFunction arg1 = ToLua.CheckLuaFunction(L, 3);
                UnityEngine.AudioSource o = obj.PlaySound(arg0, arg1, -1f);
                ToLua.PushSealed(L, o);
                return 1;
            }
            else if (count == 4)
            {
                SoundMgr obj = (SoundMgr)ToLua.CheckObject<SoundMgr>(L, 1);
                System.String arg0 = ToLua.CheckString(L, 2);
                LuaFunction arg1 = ToLua.CheckLuaFunction(L, 3);
                // luaL_checknumber raises a Lua error for a non-numeric value and returns a
                // double, which is narrowed to float here.
                System.Single arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
                UnityEngine.AudioSource o = obj.PlaySound(arg0, arg1, arg2);
                ToLua.PushSealed(L, o);
                return 1;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: SoundMgr.PlaySound");
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int StopSound(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                SoundMgr obj = (SoundMgr)ToLua.CheckObject<SoundMgr>(L, 1);
                UnityEngine.AudioSource arg0 = (UnityEngine.AudioSource)ToLua.CheckObject(L, 2, typeof(UnityEngine.AudioSource));
                obj.StopSound(arg0, null);
                return 0;
            }
            else if (count == 3)
            {
                SoundMgr obj = (SoundMgr)ToLua.CheckObject<SoundMgr>(L, 1);
                UnityEngine.AudioSource arg0 = (UnityEngine.AudioSource)ToLua.CheckObject(L, 2, typeof(UnityEngine.AudioSource));
                LuaFunction arg1 = ToLua.CheckLuaFunction(L, 3);
                obj.StopSound(arg0, arg1);
                return 0;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: SoundMgr.StopSound");
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int PlayLoopSound(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            // PlayLoopSound takes no third parameter, so only counts 2 and 3 are accepted and a
            // four-value call reaches the error below.
            if (count == 2)
            {
                SoundMgr obj = (SoundMgr)ToLua.CheckObject<SoundMgr>(L, 1);
                System.String arg0 = ToLua.CheckString(L, 2);
                UnityEngine.AudioSource o = obj.PlayLoopSound(arg0, null);
                ToLua.PushSealed(L, o);
                return 1;
            }
            else if (count == 3)
            {
                SoundMgr obj = (SoundMgr)ToLua.CheckObject<SoundMgr>(L, 1);
                System.String arg0 = ToLua.CheckString(L, 2);
                LuaFunction arg1 = ToLua.CheckLuaFunction(L, 3);
                UnityEngine.AudioSource o = obj.PlayLoopSound(arg0, arg1);
                ToLua.PushSealed(L, o);
                return 1;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: SoundMgr.PlayLoopSound");
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int StopLoopSound(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                SoundMgr obj = (SoundMgr)ToLua.CheckObject<SoundMgr>(L, 1);
                // The source is checked only for being an AudioSource; nothing in this wrapper
                // ties it to an earlier PlayLoopSound result.
                UnityEngine.AudioSource arg0 = (UnityEngine.AudioSource)ToLua.CheckObject(L, 2, typeof(UnityEngine.AudioSource));
                obj.StopLoopSound(arg0, null);
                return 0;
            }
            else if (count == 3)
            {
                SoundMgr obj = (SoundMgr)ToLua.CheckObject<SoundMgr>(L, 1);
                UnityEngine.AudioSource arg0 = (UnityEngine.AudioSource)ToLua.CheckObject(L, 2, typeof(UnityEngine.AudioSource));
                LuaFunction arg1 = ToLua.CheckLuaFunction(L, 3);
                obj.StopLoopSound(arg0, arg1);
                return 0;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: SoundMgr.StopLoopSound");
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int Play3dSound(IntPtr L)
    {
        try
        {
            // Exactly three values are required: receiver, sound name and position.
            ToLua.CheckArgsCount(L, 3);
            SoundMgr obj = (SoundMgr)ToLua.CheckObject<SoundMgr>(L, 1);
            System.String arg0 = ToLua.CheckString(L, 2);
            // ToVector3 is a To conversion rather than a Check call; CheckArgsCount has only
            // confirmed that a third value is present.
            UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
            obj.Play3dSound(arg0, arg1);
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int SetVolume(IntPtr L)
    {
        try
        {
            // Two numbers follow the receiver, and both are narrowed from Lua's double to float
            // before SetVolume receives them.
            ToLua.CheckArgsCount(L, 3);
            SoundMgr obj = (SoundMgr)ToLua.CheckObject<SoundMgr>(L, 1);
            System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            System.Single arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
            obj.SetVolume(arg0, arg1);
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int SetBackMusicVolume(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            SoundMgr obj = (SoundMgr)ToLua.CheckObject<SoundMgr>(L, 1);
            System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            obj.SetBackMusicVolume(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int SetSoundVolume(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            SoundMgr obj = (SoundMgr)ToLua.CheckObject<SoundMgr>(L, 1);
            System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            obj.SetSoundVolume(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int GetMusicVolume(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            SoundMgr obj = (SoundMgr)ToLua.CheckObject<SoundMgr>(L, 1);
            System.Single o = obj.GetMusicVolume();
            // The float is widened back to a Lua number, so 0.8f comes back as 0.800000011920929
            // because a float cannot hold 0.8 exactly.
            LuaDLL.lua_pushnumber(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int GetSoundVolume(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            SoundMgr obj = (SoundMgr)ToLua.CheckObject<SoundMgr>(L, 1);
            System.Single o = obj.GetSoundVolume();
            LuaDLL.lua_pushnumber(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int op_Equality(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            // Both values are cast to UnityEngine.Object so that the == below uses Unity's
            // overloaded operator; a value of another type makes the cast throw, and the catch
            // reports that as a Lua error.
            UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
            UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
            // Unity's == also counts a destroyed object as equal to null, so the result can differ
            // from plain reference identity.
            bool o = arg0 == arg1;
            LuaDLL.lua_pushboolean(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

}
