/// <summary>
/// Registers Zombie_Character with Lua as a MonoBehaviour subclass that exposes equality, string
/// conversion and a read-write integer id. Lua reaches the three callbacks only through the
/// metatable entries that Register installs, and each callback reports failures back to Lua as
/// errors instead of letting exceptions escape.
/// </summary>
public class Zombie_CharacterWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Zombie_Character), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("id", get_id, set_id);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			bool o = obj==obj2;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_id(System.IntPtr L)
	{
		object o = null;

		try
		{
			// o is declared outside the try so the catch can pass it on. If slot 1 held nil, o
			// stays null, obj.id throws, and the error is reported with the nil-index message; a
			// value that is not a Zombie_Character fails the cast instead.
			o = LuaInterface.ToLua.ToObject(L, 1);
			Zombie_Character obj = (Zombie_Character)o;
			int ret = obj.id;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_id(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Zombie_Character obj = (Zombie_Character)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.id = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}
}
