// Replacement for ToLua's stack helpers (ToLua, LuaDLL, TypeChecker and the traits classes) over KeraLua.
using System;
using System.Collections.Generic;
using System.Text;
using KeraLua;
using UnityEngine;

namespace LuaInterface
{
    public static class ToLua
    {
        static readonly object Fail = new object();
        internal static readonly Dictionary<Type, Func<LuaFunction, Delegate>> delegateFactories = new Dictionary<Type, Func<LuaFunction, Delegate>>();

        internal static Lua S(IntPtr L) => Lua.FromIntPtr(L);

        internal static void PushString(Lua l, string s)
        {
            if (s == null) l.PushNil();
            else l.PushBuffer(Encoding.UTF8.GetBytes(s));
        }

        // String or number as text (no metamethods), else null.
        internal static string ToStr(Lua l, int i)
        {
            LuaType t = l.Type(i);
            if (t != LuaType.String && t != LuaType.Number) return null;
            return Encoding.UTF8.GetString(l.ToBuffer(i, false));
        }

        // Pushes by runtime type: numbers, bool, string, byte[] (as a Lua string), enums (as
        // numbers), Vector2/Vector3 (as {x=, y=[, z=]}), LuaFunction/LuaTable, a delegate built over a Lua
        // function (the function itself), anything else as userdata.
        public static void Push(IntPtr L, object o)
        {
            Lua l = S(L);
            switch (o)
            {
                case null: l.PushNil(); break;
                case bool b: l.PushBoolean(b); break;
                case string s: PushString(l, s); break;
                case byte[] bytes: l.PushBuffer(bytes); break;
                case float or double: l.PushNumber(System.Convert.ToDouble(o)); break;
                case Enum e: l.PushInteger(System.Convert.ToInt64(e)); break;
                case ulong u: l.PushInteger((long)u); break;
                case IConvertible c when o.GetType().IsPrimitive: l.PushInteger(c.ToInt64(null)); break;
                case Vector2 v: PushXYZ(l, v.x, v.y); break;
                case Vector3 v: PushXYZ(l, v.x, v.y, v.z); break;
                case LuaBaseRef r:
                    if (r.state != null && r.state.lua != null) l.RawGetInteger(LuaRegistry.Index, r.reference);
                    else l.PushNil();
                    break;
                case Delegate d when d.Target is LuaDelegate ld: Push(L, ld.func); break;
                default: LuaState.Get(L).PushUserData(l, o); break;
            }
        }

        public static void PushObject(IntPtr L, object o) => Push(L, o);
        public static void PushSealed(IntPtr L, object o) => Push(L, o);
        public static void PushValue(IntPtr L, object o) => Push(L, o);

        public static object ToObject(IntPtr L, int stackPos) => LuaState.Get(L).ToUserObject(S(L), stackPos);

        public static string ToString(IntPtr L, int stackPos) => ToStr(S(L), stackPos);

        static readonly string[] xyz = { "x", "y", "z" };

        // Vectors cross as tables {x=, y=[, z=]} (read raw, no metamethods).
        static void PushXYZ(Lua l, params float[] v)
        {
            l.CreateTable(0, v.Length);
            for (int k = 0; k < v.Length; k++)
            {
                l.PushNumber(v[k]);
                l.SetField(-2, xyz[k]);
            }
        }

        static float[] ReadXYZ(Lua l, int pos, int n)
        {
            int i = l.AbsIndex(pos);
            var v = new float[n];
            for (int k = 0; k < n; k++)
            {
                PushString(l, xyz[k]);
                l.RawGet(i);
                v[k] = (float)l.ToNumber(-1);
                l.Pop(1);
            }
            return v;
        }

        public static Vector2 ToVector2(IntPtr L, int stackPos)
        {
            if (S(L).Type(stackPos) != LuaType.Table) return default;
            float[] v = ReadXYZ(S(L), stackPos, 2);
            return new Vector2(v[0], v[1]);
        }

        public static Vector3 ToVector3(IntPtr L, int stackPos)
        {
            if (S(L).Type(stackPos) != LuaType.Table) return default;
            float[] v = ReadXYZ(S(L), stackPos, 3);
            return new Vector3(v[0], v[1], v[2]);
        }

        internal static string TypeName(Type t) =>
            t.IsGenericType ? t.Name.Split('`')[0] + "<" + string.Join(",", Array.ConvertAll(t.GetGenericArguments(), TypeName)) + ">" : t.FullName ?? t.Name;

        // Converts the value at pos to type t, or returns Fail. With make false nothing is
        // created (no references, no delegates): it only tells whether the value fits.
        static object ToType(IntPtr L, int pos, Type t, bool make)
        {
            Lua l = S(L);
            switch (l.Type(pos))
            {
                case LuaType.None:
                case LuaType.Nil:
                    return !t.IsValueType ? null : Fail;
                case LuaType.Boolean:
                    return t == typeof(bool) || t == typeof(object) ? l.ToBoolean(pos) : Fail;
                case LuaType.Number:
                    if (t == typeof(object)) return l.ToNumber(pos);
                    if (t == typeof(string)) return ToStr(l, pos);
                    if (t.IsEnum) return Enum.ToObject(t, l.ToInteger(pos));
                    if (t == typeof(float) || t == typeof(double)) return System.Convert.ChangeType(l.ToNumber(pos), t);
                    if (t.IsPrimitive && t != typeof(bool) && t != typeof(IntPtr) && t != typeof(UIntPtr))
                        return System.Convert.ChangeType(l.IsInteger(pos) ? l.ToInteger(pos) : (long)l.ToNumber(pos), t);
                    return Fail;
                case LuaType.String:
                    if (t == typeof(string) || t == typeof(object)) return ToStr(l, pos);
                    if (t == typeof(byte[])) return l.ToBuffer(pos, false);
                    return Fail;
                case LuaType.Function:
                    if (t == typeof(LuaFunction) || t == typeof(object)) return make ? new LuaFunction(l, pos) : t;
                    if (typeof(Delegate).IsAssignableFrom(t) && t != typeof(Delegate)) return make ? CreateDelegate(t, new LuaFunction(l, pos)) : t;
                    return Fail;
                case LuaType.Table:
                    if (t == typeof(LuaTable) || t == typeof(object)) return make ? new LuaTable(l, pos) : t;
                    if (t == typeof(Vector2)) return ToVector2(L, pos);
                    if (t == typeof(Vector3)) return ToVector3(L, pos);
                    if (t == typeof(string[]))
                    {
                        if (!make) return t;
                        var list = new string[l.RawLen(pos)];
                        for (int i = 0; i < list.Length; i++)
                        {
                            l.RawGetInteger(pos, i + 1);
                            list[i] = ToStr(l, -1);
                            l.Pop(1);
                        }
                        return list;
                    }
                    return Fail;
                case LuaType.UserData:
                    object o = ToObject(L, pos);
                    return o != null && t.IsInstanceOfType(o) ? o : Fail;
            }
            return Fail;
        }

        internal static Delegate CreateDelegate(Type t, LuaFunction func)
        {
            if (!delegateFactories.TryGetValue(t, out var create)) throw new LuaException("delegate type " + TypeName(t) + " is not registered");
            return create(func);
        }

        internal static bool CheckType(IntPtr L, int pos, Type t) => ToType(L, pos, t, false) != Fail;

        // Lua's own names for the types that map to Lua types, else the C# type name.
        static string ArgName(Type t) =>
            t == typeof(string) ? "string" : t == typeof(bool) ? "boolean" : t == typeof(LuaFunction) ? "function" :
            t == typeof(LuaTable) ? "table" : t.IsPrimitive ? "number" : TypeName(t);

        public static object CheckObject(IntPtr L, int stackPos, Type type)
        {
            object v = ToType(L, stackPos, type, true);
            if (v != Fail) return v;
            object o = ToObject(L, stackPos);
            throw new LuaException($"bad argument #{stackPos} ({ArgName(type)} expected, got {(o != null ? TypeName(o.GetType()) : S(L).TypeName(stackPos))})");
        }

        public static object CheckObject<T>(IntPtr L, int stackPos) => CheckObject(L, stackPos, typeof(T));

        public static string CheckString(IntPtr L, int stackPos) => (string)CheckObject(L, stackPos, typeof(string));
        public static LuaFunction CheckLuaFunction(IntPtr L, int stackPos) => (LuaFunction)CheckObject(L, stackPos, typeof(LuaFunction));
        public static byte[] CheckByteBuffer(IntPtr L, int stackPos) => (byte[])CheckObject(L, stackPos, typeof(byte[]));
        public static string[] CheckStringArray(IntPtr L, int stackPos) => (string[])CheckObject(L, stackPos, typeof(string[]));

        public static void CheckArgsCount(IntPtr L, int count)
        {
            int n = S(L).GetTop();
            if (n != count) throw new LuaException($"no overload for method takes '{n}' arguments");
        }

        public static int op_ToString(IntPtr L)
        {
            object o = ToObject(L, 1);
            PushString(S(L), o != null ? o.ToString() : S(L).TypeName(1));
            return 1;
        }
    }

    public static class LuaDLL
    {
        static Lua S(IntPtr L) => Lua.FromIntPtr(L);

        public static int lua_gettop(IntPtr L) => S(L).GetTop();
        public static int lua_isuserdata(IntPtr L, int idx) => S(L).IsUserData(idx) ? 1 : 0;
        public static bool lua_toboolean(IntPtr L, int idx) => S(L).ToBoolean(idx);
        public static double lua_tonumber(IntPtr L, int idx) => S(L).ToNumber(idx);
        public static void lua_pushboolean(IntPtr L, bool value) => S(L).PushBoolean(value);
        public static void lua_pushinteger(IntPtr L, long value) => S(L).PushInteger(value);
        public static void lua_pushnumber(IntPtr L, double value) => S(L).PushNumber(value);
        public static void lua_pushstring(IntPtr L, string value) => ToLua.PushString(S(L), value);

        /// <summary>
        /// A numeric string such as "3" fails this check and throws here, unlike the Lua C API's
        /// luaL_checknumber, which converts it to a number.
        /// </summary>
        public static double luaL_checknumber(IntPtr L, int stackPos) => (double)ToLua.CheckObject(L, stackPos, typeof(double));
        public static bool luaL_checkboolean(IntPtr L, int stackPos) => (bool)ToLua.CheckObject(L, stackPos, typeof(bool));

        // These do not raise the Lua error here (that must not happen inside a catch block): they
        // record it, and it is raised after the callback has returned.
        public static int luaL_throw(IntPtr L, string message)
        {
            // ToLua's luaL_throw raises the Lua error at once and never returns, while this one
            // only stores the message in LuaState.pending and returns 0.
            LuaState.pending = message;
            return 0;
        }

        public static int toluaL_exception(IntPtr L, Exception e, object o = null, string msg = null)
        {
            LuaState.pending = o == null && msg != null ? msg : e.Message;
            return 0;
        }
    }

    public static class TypeChecker
    {
        public static bool CheckTypes<T1>(IntPtr L, int pos) => TypeTraits<T1>.Check(L, pos);
        public static bool CheckTypes<T1, T2>(IntPtr L, int pos) => TypeTraits<T1>.Check(L, pos) && TypeTraits<T2>.Check(L, pos + 1);
        public static bool CheckTypes<T1, T2, T3>(IntPtr L, int pos) => CheckTypes<T1, T2>(L, pos) && TypeTraits<T3>.Check(L, pos + 2);

        // A Lua function, nil, or a delegate userdata of that type.
        public static bool CheckDelegateType(Type type, IntPtr L, int pos) => ToLua.CheckType(L, pos, type);
    }

    public static class TypeTraits<T>
    {
        static Func<IntPtr, int, bool> check;
        public static void Init(Func<IntPtr, int, bool> func) => check = func;
        public static bool Check(IntPtr L, int pos) => check != null ? check(L, pos) : ToLua.CheckType(L, pos, typeof(T));
    }

    public static class StackTraits<T>
    {
        public static Action<IntPtr, T> Push = (L, o) => ToLua.Push(L, o);
        public static T Check(IntPtr L, int pos) => (T)ToLua.CheckObject(L, pos, typeof(T));
    }

    public static class DelegateTraits<T>
    {
        public static void Init(Func<LuaFunction, LuaTable, bool, T> func) =>
            ToLua.delegateFactories[typeof(T)] = f => (Delegate)(object)func(f, null, false);
    }
}
