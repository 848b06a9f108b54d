/// <summary>
/// Exposes four fields of Zombie_EnemyAction to Lua, each with its own getter and setter: two float
/// ids, a string array and a string, plus Unity-object equality and __tostring. Every accessor
/// pulls the component from stack slot 1 and casts it. Setters validate slot 2 with a type-specific
/// check before assigning, so a value of the wrong type raises a Lua error and leaves the field
/// unchanged. Each error carries a nil-index message that names the property, so Lua callers can
/// see which access failed.
/// </summary>
public class Zombie_EnemyActionWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Zombie_EnemyAction), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// The Lua-visible property names are exactly the C# field names, and each getter shares
		// its error message text with the matching setter.
		L.RegVar("SpawnerId", get_SpawnerId, set_SpawnerId);
		L.RegVar("EnemyId", get_EnemyId, set_EnemyId);
		L.RegVar("ObjType", get_ObjType, set_ObjType);
		L.RegVar("GameObjectType", get_GameObjectType, set_GameObjectType);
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
	static int get_SpawnerId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Zombie_EnemyAction obj = (Zombie_EnemyAction)o;
			// The float is widened to a double for Lua, so a stored 0.1f reads back as about
			// 0.10000000149 rather than exactly 0.1.
			float ret = obj.SpawnerId;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index SpawnerId on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_EnemyId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Zombie_EnemyAction obj = (Zombie_EnemyAction)o;
			float ret = obj.EnemyId;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index EnemyId on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ObjType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Zombie_EnemyAction obj = (Zombie_EnemyAction)o;
			string[] ret = obj.ObjType;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ObjType on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_GameObjectType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Zombie_EnemyAction obj = (Zombie_EnemyAction)o;
			string ret = obj.GameObjectType;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index GameObjectType on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_SpawnerId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Zombie_EnemyAction obj = (Zombie_EnemyAction)o;
			// Narrowing the Lua double to float drops precision: 16777217 is stored as 16777216,
			// so a large id set from Lua may not read back equal.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.SpawnerId = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index SpawnerId on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_EnemyId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Zombie_EnemyAction obj = (Zombie_EnemyAction)o;
			// This is the same narrowing as SpawnerId. The check runs before the assignment, so a
			// value that is not a number raises an error before the field is written.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.EnemyId = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index EnemyId on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ObjType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Zombie_EnemyAction obj = (Zombie_EnemyAction)o;
			// CheckStringArray validates slot 2 and builds the string[] that replaces the whole
			// ObjType reference. Nothing is merged with the old array.
			string[] arg0 = LuaInterface.ToLua.CheckStringArray(L, 2);
			obj.ObjType = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ObjType on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_GameObjectType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Zombie_EnemyAction obj = (Zombie_EnemyAction)o;
			// CheckString raises a Lua error when slot 2 cannot be read as a string, and
			// GameObjectType keeps its previous value in that case.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.GameObjectType = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index GameObjectType on a nil value");
		}
	}
}
