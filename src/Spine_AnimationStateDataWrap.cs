/*
 * Exposes Spine.AnimationStateData to Lua. Register declares it as a System.Object-based class
 * with SetMix, GetMix, a New constructor and two properties, each bound to a static callback. The
 * callbacks read arguments from the Lua stack, where index 1 is the instance for methods and
 * accessors, call the Spine object, and return the number of values they pushed. SetMix picks its
 * overload by testing argument types rather than the argument count. The property accessors report
 * failures with a nil-index message that names the property.
 */
using System;
using LuaInterface;
public class Spine_AnimationStateDataWrap
{
    public static void Register(LuaState L)
    {
        // Passing System.Object as the base means no Unity base members are chained behind this
        // class.
        L.BeginClass(typeof(Spine.AnimationStateData), typeof(System.Object));
        L.RegFunction("SetMix", SetMix);
        L.RegFunction("GetMix", GetMix);
        L.RegFunction("New", _CreateSpine_AnimationStateData);
        L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
        // A null setter makes SkeletonData read-only from Lua, while DefaultMix is registered with
        // both accessors.
        L.RegVar("SkeletonData", get_SkeletonData, null);
        L.RegVar("DefaultMix", get_DefaultMix, set_DefaultMix);
        L.EndClass();
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int _CreateSpine_AnimationStateData(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            // New is called without a receiver, so the single stack value is the SkeletonData; any
            // other count falls through to the error below.
            if (count == 1)
            {
                Spine.SkeletonData arg0 = (Spine.SkeletonData)ToLua.CheckObject<Spine.SkeletonData>(L, 1);
                Spine.AnimationStateData obj = new Spine.AnimationStateData(arg0);
                ToLua.PushObject(L, obj);
                return 1;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Spine.AnimationStateData.New");
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int SetMix(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            // Both overloads take four values, so the count alone cannot choose. CheckTypes tests
            // indices 2 to 4, and the string form is tried first; for example, data:SetMix("walk",
            // "run", 0.2) takes this branch.
            if (count == 4 && TypeChecker.CheckTypes<System.String, System.String, System.Single>(L, 2))
            {
                Spine.AnimationStateData obj = (Spine.AnimationStateData)ToLua.CheckObject<Spine.AnimationStateData>(L, 1);
                // The types were already verified by CheckTypes, so the unchecked To readers are
                // enough here.
                System.String arg0 = ToLua.ToString(L, 2);
                System.String arg1 = ToLua.ToString(L, 3);
                System.Single arg2 = (float)LuaDLL.lua_tonumber(L, 4);
                obj.SetMix(arg0, arg1, arg2);
                return 0;
            }
            else if (count == 4 && TypeChecker.CheckTypes<Spine.Animation, Spine.Animation, System.Single>(L, 2))
            {
                Spine.AnimationStateData obj = (Spine.AnimationStateData)ToLua.CheckObject<Spine.AnimationStateData>(L, 1);
                Spine.Animation arg0 = (Spine.Animation)ToLua.ToObject(L, 2);
                Spine.Animation arg1 = (Spine.Animation)ToLua.ToObject(L, 3);
                System.Single arg2 = (float)LuaDLL.lua_tonumber(L, 4);
                obj.SetMix(arg0, arg1, arg2);
                return 0;
            }
            // Also raised when the count is 4 but neither type pattern matches, for example a name
            // mixed with an Animation.
            return LuaDLL.luaL_throw(L, "invalid arguments to method: Spine.AnimationStateData.SetMix");
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int GetMix(IntPtr L)
    {
        try
        {
            // Only the Animation form is bound here, so passing names raises a type error from
            // CheckObject.
            ToLua.CheckArgsCount(L, 3);
            Spine.AnimationStateData obj = (Spine.AnimationStateData)ToLua.CheckObject<Spine.AnimationStateData>(L, 1);
            Spine.Animation arg0 = (Spine.Animation)ToLua.CheckObject<Spine.Animation>(L, 2);
            Spine.Animation arg1 = (Spine.Animation)ToLua.CheckObject<Spine.Animation>(L, 3);
            System.Single o = obj.GetMix(arg0, arg1);
            LuaDLL.lua_pushnumber(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_SkeletonData(IntPtr L)
    {
        // o is declared outside the try so the catch can hand whatever was read to
        // toluaL_exception together with the nil-index message.
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            // The cast throws if index 1 holds something other than an AnimationStateData, and a
            // null o throws on access; both cases land in the catch.
            Spine.SkeletonData ret = ((Spine.AnimationStateData)o).SkeletonData;
            ToLua.PushObject(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index SkeletonData on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_DefaultMix(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            System.Single ret = ((Spine.AnimationStateData)o).DefaultMix;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index DefaultMix on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_DefaultMix(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            Spine.AnimationStateData obj = (Spine.AnimationStateData)o;
            // The value is checked as a number before assignment, so a non-numeric argument raises
            // an error and leaves DefaultMix unchanged.
            System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            obj.DefaultMix = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index DefaultMix on a nil value");
        }
    }

}
