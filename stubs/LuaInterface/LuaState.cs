// Replacement for ToLua's LuaState: a Lua 5.4 state (KeraLua) with modules, registered classes, object userdata and require through LuaFileUtils.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using KeraLua;

namespace LuaInterface
{
    public class LuaState : IDisposable
    {
        // Registered C# functions are called through one native trampoline (their index is the
        // closure's upvalue). A failing callback never raises the Lua error itself: the trampoline
        // returns ERR plus the message and the Lua wrapper from Boot calls error() after C# is done.
        internal static readonly IntPtr ErrTag = (IntPtr)0x4C7545;
        const int Magic = 0x4C554149;
        static readonly KeraLua.LuaFunction trampoline = Trampoline, gc = Collect;
        static readonly List<LuaCSFunction> functions = new List<LuaCSFunction>();
        static readonly Dictionary<LuaCSFunction, int> functionIds = new Dictionary<LuaCSFunction, int>();
        static readonly Dictionary<IntPtr, LuaState> states = new Dictionary<IntPtr, LuaState>();
        [ThreadStatic] internal static string pending;

        const string Boot = @"
local ERR, cgc, ctostr, clog, cload = ...
local getinfo = debug.getinfo
local function chk(a, ...)
  if a ~= ERR then return a, ... end
  local msg, lv = (...), 2
  repeat
    local i = getinfo(lv, 'Sl')
    if i and i.source ~= '=LuaState' then
      if i.currentline > 0 then msg = i.short_src .. ':' .. i.currentline .. ': ' .. msg end
      break
    end
    lv = lv + 1
  until not i
  error(msg, 0)
end
local function wrap(f) return function(...) return chk(f(...)) end end
local tostr, log, load = wrap(ctostr), wrap(clog), wrap(cload)
print = function(...)
  local t = table.pack(...)
  for i = 1, t.n do t[i] = tostring(t[i]) end
  log(table.concat(t, '\t'))
end
package.searchers = { package.searchers[1], function(name) return load(name) end }
local function get(c, o, k)
  local x = c
  repeat
    local f = x.m[k]
    if f ~= nil then return f end
    f = x.g[k]
    if f then return f(o) end
    x = x.base
  until not x
end
local function set(c, o, k, v)
  repeat
    local f = c.s[k]
    if f then f(o, v) return true end
    if c.g[k] then error(""property '"" .. tostring(k) .. ""' is read-only"", 3) end
    c = c.base
  until not c
end
local M = {}
function M.class(parent, name)
  local c = { m = {}, g = {}, s = {} }
  c.mt = { __name = name, __gc = cgc, __tostring = tostr,
    __index = function(o, k) return get(c, o, k) end,
    __newindex = function(o, k, v)
      if not set(c, o, k, v) then error(""field or property '"" .. tostring(k) .. ""' does not exist"", 2) end
    end }
  if parent then
    local t = rawget(parent, name)
    if type(t) ~= 'table' then t = {} rawset(parent, name, t) end
    setmetatable(t, { __index = function(t, k) return get(c, t, k) end,
      __newindex = function(t, k, v) if not set(c, t, k, v) then rawset(t, k, v) end end })
  end
  return c, c.mt
end
function M.reg(c, name, f)
  if name:sub(1, 2) == '__' then c.mt[name] = wrap(f) else c.m[name] = wrap(f) end
end
function M.var(c, name, g, s) c.g[name] = g and wrap(g) c.s[name] = s and wrap(s) end
function M.base(c, b)
  c.base = b
  if b then for k, v in pairs(b.mt) do if c.mt[k] == nil then c.mt[k] = v end end end
end
function M.module(p, name)
  if not name then return _G end
  local t = rawget(p, name)
  if t == nil then t = {} rawset(p, name, t) end
  return t
end
function M.get(path)
  local v = _G
  for k in path:gmatch('[^%.]+') do
    if type(v) ~= 'table' and type(v) ~= 'userdata' then return nil end
    v = v[k]
  end
  return v
end
return M, setmetatable({}, { __mode = 'v' })";

        class ClassInfo { public Type baseType; public int c, mt; }

        internal Lua lua;
        public IntPtr L;
        bool closing;
        int helpers, ubox, genericMt, nextHandle;
        internal readonly Dictionary<int, object> objects = new Dictionary<int, object>();
        readonly Dictionary<object, int> handles = new Dictionary<object, int>(ReferenceEqualityComparer.Instance);
        readonly Dictionary<Type, ClassInfo> classes = new Dictionary<Type, ClassInfo>();
        readonly Dictionary<Type, int> metaCache = new Dictionary<Type, int>();
        readonly Stack<int> modules = new Stack<int>();
        readonly Dictionary<(Type, IntPtr), Delegate> eventDelegates = new Dictionary<(Type, IntPtr), Delegate>();
        internal readonly System.Collections.Concurrent.ConcurrentQueue<int> deadRefs = new System.Collections.Concurrent.ConcurrentQueue<int>();
        int current;

        public LuaState()
        {
            lua = new Lua(true);
            L = lua.Handle;
            states[L] = this;
            lua.LoadString(Boot, "=LuaState");
            lua.PushLightUserData(ErrTag);
            lua.PushCFunction(gc);
            PushFunction(ToLua.op_ToString);
            PushFunction(Print);
            PushFunction(Loader);
            Check(lua.PCall(5, 2, 0));
            ubox = lua.Ref(LuaRegistry.Index);
            helpers = lua.Ref(LuaRegistry.Index);
            genericMt = NewClass(null, "object").mt;
            BeginClass(typeof(EventObject), null);
            RegFunction("__add", EventAdd);
            RegFunction("__sub", EventSub);
            EndClass();
        }

        /// <summary>Std libs are opened and the require searcher installed by the constructor.</summary>
        public void Start() { }

        internal static LuaState Get(IntPtr L)
        {
            if (states.TryGetValue(L, out LuaState s)) return s;
            Lua main = Lua.FromIntPtr(L)?.MainThread;
            if (main != null && states.TryGetValue(main.Handle, out s)) return s;
            throw new LuaException("no LuaState for this lua_State");
        }

        static int Trampoline(IntPtr L)
        {
            Lua l = Lua.FromIntPtr(L);
            LuaCSFunction fn = functions[(int)l.ToInteger(Lua.UpValueIndex(1))];
            string err;
            int n = 0;
            pending = null;
            try { n = fn(L); err = pending; }
            catch (Exception e) { err = e.Message; }
            pending = null;
            if (err == null) return n;
            l.PushLightUserData(ErrTag);
            ToLua.PushString(l, err);
            return 2;
        }

        static int Collect(IntPtr L)
        {
            try
            {
                if (states.TryGetValue(L, out LuaState s) && s.closing) return 0;
                s = Get(L);
                Lua l = Lua.FromIntPtr(L);
                IntPtr p = l.ToUserData(1);
                if (p != IntPtr.Zero && (int)l.RawLen(1) == 8 && Marshal.ReadInt32(p, 4) == Magic)
                {
                    int h = Marshal.ReadInt32(p);
                    if (s.objects.Remove(h, out object o) && s.handles.TryGetValue(o, out int hh) && hh == h) s.handles.Remove(o);
                }
            }
            catch (Exception) { }
            return 0;
        }

        internal void PushFunction(LuaCSFunction fn)
        {
            if (!functionIds.TryGetValue(fn, out int id))
            {
                id = functions.Count;
                functions.Add(fn);
                functionIds[fn] = id;
            }
            lua.PushInteger(id);
            lua.PushCClosure(trampoline, 1);
        }

        internal static string ErrorText(Lua l, int i) => ToLua.ToStr(l, i) ?? "(error object is a " + l.TypeName(i) + " value)";

        void Check(LuaStatus status)
        {
            if (status == LuaStatus.OK) return;
            string msg = ErrorText(lua, -1);
            lua.Pop(1);
            throw new LuaException(msg);
        }

        // Calls helpers[name] with the values pushed by args, protected; leaves nresults values.
        void Helper(string name, int nresults, params object[] args)
        {
            lua.RawGetInteger(LuaRegistry.Index, helpers);
            lua.GetField(-1, name);
            lua.Remove(-2);
            foreach (object a in args)
            {
                if (a is int r) lua.RawGetInteger(LuaRegistry.Index, r);
                else if (a is LuaCSFunction f) PushFunction(f);
                else ToLua.Push(L, a);
            }
            Check(lua.PCall(args.Length, nresults, 0));
        }

        int Ref() => lua.Ref(LuaRegistry.Index);

        internal void CollectRefs()
        {
            while (deadRefs.TryDequeue(out int r)) lua.Unref(LuaRegistry.Index, r);
        }

        // Registered classes, static libraries and modules go into the innermost open module.
        object Parent => modules.Count > 0 ? modules.Peek() : null;

        (int c, int mt) NewClass(object parent, string name)
        {
            Helper("class", 2, parent, name);
            int mt = Ref();
            return (Ref(), mt);
        }

        public void BeginModule(string name)
        {
            Helper("module", 1, Parent, name);
            modules.Push(Ref());
        }

        // Closing the outermost module links every registered class to its nearest registered base.
        public void EndModule()
        {
            lua.Unref(LuaRegistry.Index, modules.Pop());
            if (modules.Count > 0) return;
            foreach (ClassInfo info in classes.Values)
            {
                Type b = info.baseType;
                while (b != null && !classes.ContainsKey(b)) b = b.BaseType;
                Helper("base", 0, info.c, b != null ? classes[b].c : null);
            }
        }

        /// <summary>
        /// ToLua's BeginClass throws unless a module is open and returns the class reference as an
        /// int. This stub returns nothing and also accepts a call made outside any module. The
        /// constructor makes such a call for EventObject, and the class it creates gets no table in
        /// Lua.
        /// </summary>
        public void BeginClass(Type t, Type baseType, string name = null)
        {
            name ??= t.Name.Split('`')[0];
            var (c, mt) = NewClass(Parent, name);
            if (classes.TryGetValue(t, out ClassInfo old)) { lua.Unref(LuaRegistry.Index, old.c); lua.Unref(LuaRegistry.Index, old.mt); }
            classes[t] = new ClassInfo { baseType = baseType, c = c, mt = mt };
            current = c;
        }

        public void EndClass()
        {
            current = 0;
            metaCache.Clear();
        }

        public void BeginStaticLibs(string name)
        {
            var (c, mt) = NewClass(Parent, name);
            lua.Unref(LuaRegistry.Index, mt);
            current = c;
        }

        public void EndStaticLibs()
        {
            lua.Unref(LuaRegistry.Index, current);
            current = 0;
        }

        public void RegFunction(string name, LuaCSFunction func) => Helper("reg", 0, current, name, func);

        public void RegVar(string name, LuaCSFunction get, LuaCSFunction set) => Helper("var", 0, current, name, get, set);

        public void DoFile(string fileName)
        {
            byte[] text = LuaFileUtils.instance.ReadFile(fileName);
            if (text == null) throw new LuaException("cannot open " + fileName);
            Run(text, "@" + fileName);
        }

        public void DoString(string chunk, string chunkName = "LuaState.cs") => Run(Encoding.UTF8.GetBytes(chunk), "@" + chunkName);

        void Run(byte[] text, string chunkName)
        {
            int top = lua.GetTop();
            try
            {
                Check(lua.LoadBuffer(text, chunkName));
                Check(lua.PCall(0, 0, 0));
            }
            finally { lua.SetTop(top); }
        }

        object GetPath(string path, bool beLogMiss, LuaType type)
        {
            int top = lua.GetTop();
            try
            {
                Helper("get", 1, path);
                if (lua.Type(-1) == type) return type == LuaType.Function ? new LuaFunction(Ref(), this) : new LuaTable(Ref(), this);
                if (beLogMiss) Debugger.LogWarning("Lua " + (type == LuaType.Function ? "function " : "table ") + path + " not exists");
                return null;
            }
            finally { lua.SetTop(top); }
        }

        /// <summary>
        /// ToLua's GetFunction also takes an optional beLogMiss flag and returns a cached
        /// LuaFunction for a name it has looked up before. This stub always logs a miss, and every
        /// hit gets a new LuaFunction with its own registry reference.
        /// </summary>
        public LuaFunction GetFunction(string name) => (LuaFunction)GetPath(name, true, LuaType.Function);

        public LuaTable GetTable(string fullPath, bool beLogMiss = true) => (LuaTable)GetPath(fullPath, beLogMiss, LuaType.Table);

        public void Dispose()
        {
            if (lua == null) return;
            closing = true;
            lua.Close();
            states.Remove(L);
            lua = null;
            L = IntPtr.Zero;
            objects.Clear();
            handles.Clear();
        }

        // Pushes o as full userdata (int handle + magic) bound to the metatable of its nearest
        // registered class; the same object pushes the same userdata while Lua holds it.
        internal void PushUserData(Lua l, object o)
        {
            if (handles.TryGetValue(o, out int h))
            {
                l.RawGetInteger(LuaRegistry.Index, ubox);
                l.RawGetInteger(-1, h);
                l.Remove(-2);
                if (!l.IsNil(-1)) return;
                l.Pop(1);
            }
            h = ++nextHandle;
            objects[h] = o;
            handles[o] = h;
            IntPtr p = l.NewUserData(8);
            Marshal.WriteInt32(p, h);
            Marshal.WriteInt32(p, 4, Magic);
            l.RawGetInteger(LuaRegistry.Index, MetaTable(o.GetType()));
            l.SetMetaTable(-2);
            l.RawGetInteger(LuaRegistry.Index, ubox);
            l.PushCopy(-2);
            l.RawSetInteger(-2, h);
            l.Pop(1);
        }

        internal object ToUserObject(Lua l, int i)
        {
            IntPtr p = l.ToUserData(i);
            if (p == IntPtr.Zero || l.Type(i) != LuaType.UserData || (int)l.RawLen(i) != 8 || Marshal.ReadInt32(p, 4) != Magic) return null;
            objects.TryGetValue(Marshal.ReadInt32(p), out object o);
            return o;
        }

        int MetaTable(Type t)
        {
            if (metaCache.TryGetValue(t, out int mt)) return mt;
            mt = genericMt;
            for (Type b = t; b != null; b = b.BaseType)
            {
                if (classes.TryGetValue(b, out ClassInfo info)) { mt = info.mt; break; }
            }
            return metaCache[t] = mt;
        }

        static int Print(IntPtr L)
        {
            Debugger.Log(ToLua.ToString(L, 1));
            return 0;
        }

        // package.searchers entry: module "a.b" is read as "a/b.lua" through LuaFileUtils.
        static int Loader(IntPtr L)
        {
            Lua l = Lua.FromIntPtr(L);
            string file = ToLua.ToString(L, 1).Replace('.', '/') + ".lua";
            byte[] text = LuaFileUtils.instance.ReadFile(file);
            if (text == null)
            {
                ToLua.PushString(l, "\n\tno file '" + file + "' in LuaFileUtils");
                return 1;
            }
            if (l.LoadBuffer(text, "@" + file) != LuaStatus.OK)
            {
                string msg = ErrorText(l, -1);
                l.Pop(1);
                throw new LuaException("error loading module '" + ToLua.ToString(L, 1) + "':\n\t" + msg);
            }
            ToLua.PushString(l, file);
            return 2;
        }

        static int EventAdd(IntPtr L) => EventApply(L, EventOp.Add);

        static int EventSub(IntPtr L) => EventApply(L, EventOp.Sub);

        // ev + f / ev - f: the same Lua function gives the same delegate, so - removes what + added.
        static int EventApply(IntPtr L, EventOp op)
        {
            if (!(ToLua.ToObject(L, 1) is EventObject ev)) throw new LuaException("event expected on the left of + or -");
            Lua l = Lua.FromIntPtr(L);
            LuaState s = Get(L);
            Delegate d;
            if (l.Type(2) == LuaType.Function)
            {
                var key = (ev.type, l.ToPointer(2));
                if (!s.eventDelegates.TryGetValue(key, out d)) s.eventDelegates[key] = d = (Delegate)ToLua.CheckObject(L, 2, ev.type);
            }
            else d = (Delegate)ToLua.CheckObject(L, 2, ev.type);
            ev.op = op;
            ev.func = d;
            ToLua.Push(L, ev);
            return 1;
        }
    }
}
