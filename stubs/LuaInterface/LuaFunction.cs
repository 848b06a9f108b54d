// Replacement for ToLua's Lua references (LuaFunction, LuaTable, LuaDelegate), events, attributes and Debugger.
using System;
using KeraLua;

namespace LuaInterface
{
    public delegate int LuaCSFunction(IntPtr luaState);

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type type) { }
    }

    /// <summary>Marks a byte[] result that crosses to Lua as a string (every byte[] does here).</summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.ReturnValue)]
    public sealed class LuaByteBufferAttribute : Attribute { }

    public class LuaException : Exception
    {
        public LuaException(string message) : base(message) { }
    }

    /// <summary>A registry reference to a Lua value; Dispose (or the finalizer, deferred to the
    /// state's next use) releases it.</summary>
    public class LuaBaseRef : IDisposable
    {
        public int reference;
        internal LuaState state;

        internal LuaBaseRef(Lua l, int pos)
        {
            state = LuaState.Get(l.Handle);
            state.CollectRefs();
            l.PushCopy(pos);
            reference = l.Ref(LuaRegistry.Index);
        }

        internal LuaBaseRef(int reference, LuaState state)
        {
            this.reference = reference;
            this.state = state;
        }

        ~LuaBaseRef()
        {
            if (state != null && state.lua != null) state.deadRefs.Enqueue(reference);
        }

        public virtual void Dispose()
        {
            if (state != null && state.lua != null) state.lua.Unref(LuaRegistry.Index, reference);
            state = null;
            GC.SuppressFinalize(this);
        }
    }

    public class LuaFunction : LuaBaseRef
    {
        internal LuaFunction(Lua l, int pos) : base(l, pos) { }
        internal LuaFunction(int reference, LuaState state) : base(reference, state) { }

        public void Call(params object[] args) => Invoke(args, null);

        public R Invoke<R>(params object[] args) => (R)Invoke(args, typeof(R));

        // Calls the function protected; a Lua error comes back as a LuaException with its message.
        object Invoke(object[] args, Type result)
        {
            if (state == null || state.lua == null) throw new LuaException("call of a disposed LuaFunction");
            Lua l = state.lua;
            IntPtr L = state.L;
            int top = l.GetTop();
            try
            {
                state.CollectRefs();
                l.RawGetInteger(LuaRegistry.Index, reference);
                args ??= new object[0];
                foreach (object a in args) ToLua.Push(L, a);
                if (l.PCall(args.Length, 1, 0) != LuaStatus.OK)
                    throw new LuaException(LuaState.ErrorText(l, -1));
                if (result == null) return null;
                if (l.IsNil(-1)) return result.IsValueType ? Activator.CreateInstance(result) : null;
                return ToLua.CheckObject(L, top + 1, result);
            }
            finally { l.SetTop(top); }
        }
    }

    public class LuaTable : LuaBaseRef
    {
        internal LuaTable(Lua l, int pos) : base(l, pos) { }
        internal LuaTable(int reference, LuaState state) : base(reference, state) { }

        /// <summary>Raw set (no metamethods).</summary>
        public object this[string key]
        {
            set
            {
                Lua l = state.lua;
                l.RawGetInteger(LuaRegistry.Index, reference);
                ToLua.PushString(l, key);
                ToLua.Push(state.L, value);
                l.RawSet(-3);
                l.Pop(1);
            }
        }
    }

    /// <summary>Target of the delegates DelegateFactory builds over Lua functions.</summary>
    public class LuaDelegate
    {
        public LuaFunction func;
        public LuaTable self;
        public System.Reflection.MethodInfo method;

        protected LuaDelegate(LuaFunction func) { this.func = func; }
        protected LuaDelegate(LuaFunction func, LuaTable self) { this.func = func; this.self = self; }
    }

    public enum EventOp { None, Add, Sub }

    /// <summary>What an event getter hands to Lua; `ev + f` / `ev - f` fill op and func, and the
    /// setter applies them.</summary>
    public class EventObject
    {
        public EventOp op = EventOp.None;
        public Delegate func;
        public Type type;

        public EventObject(Type t) { type = t; }
    }

    public static class Debugger
    {
        public static void Log(string msg) => UnityEngine.Debug.Log(msg);
        public static void LogWarning(string msg) => UnityEngine.Debug.LogWarning(msg);
        public static void LogError(string msg) => UnityEngine.Debug.LogError(msg);
    }
}
