/// <summary>
/// Gives Lua scripts a place to install callback functions on static LuaFunction fields of
/// Zombie_NotificationToLua. Register exposes a zero-argument New constructor, __tostring and
/// fifteen properties, each bound to one of those static fields, so every instance and the class
/// table itself see the same fifteen slots. Lua assigns a function through a setter, which stores
/// the LuaFunction handle, and a getter pushes whatever handle is currently stored. Because the
/// fields are static, assigning a callback from any script replaces it for every reader.
/// </summary>
public class Zombie_NotificationToLuaWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// The base type here is System.Object rather than MonoBehaviour, so instances are plain C#
		// objects not tied to a GameObject. No __eq is registered for this type.
		L.BeginClass(typeof(Zombie_NotificationToLua), typeof(System.Object));
		L.RegFunction("New", _CreateZombie_NotificationToLua);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar wires a Lua name to a static field. The getters and setters never read the
		// receiver, so access through the class table or through an instance reaches the same
		// value.
		L.RegVar("SpawnMonsterFunction", get_SpawnMonsterFunction, set_SpawnMonsterFunction);
		L.RegVar("SpawnHeroFunction", get_SpawnHeroFunction, set_SpawnHeroFunction);
		L.RegVar("SpawnGreateWallFunction", get_SpawnGreateWallFunction, set_SpawnGreateWallFunction);
		L.RegVar("SpawnerAction", get_SpawnerAction, set_SpawnerAction);
		L.RegVar("SpawnerHeroAction", get_SpawnerHeroAction, set_SpawnerHeroAction);
		L.RegVar("BulletTriggerCallBack", get_BulletTriggerCallBack, set_BulletTriggerCallBack);
		L.RegVar("CharacterTriggerCallBack", get_CharacterTriggerCallBack, set_CharacterTriggerCallBack);
		L.RegVar("CharacterTriggerEndCallBack", get_CharacterTriggerEndCallBack, set_CharacterTriggerEndCallBack);
		L.RegVar("MomDrugonTriggerStart", get_MomDrugonTriggerStart, set_MomDrugonTriggerStart);
		L.RegVar("MomDrugonTriggerEnd", get_MomDrugonTriggerEnd, set_MomDrugonTriggerEnd);
		L.RegVar("BombTriggerCallBack", get_BombTriggerCallBack, set_BombTriggerCallBack);
		// Names such as longSceneTest and YeWangTest must stay exactly as written, because Lua
		// looks the properties up by these strings.
		L.RegVar("longSceneTest", get_longSceneTest, set_longSceneTest);
		L.RegVar("YeWangTest", get_YeWangTest, set_YeWangTest);
		L.RegVar("YeWangSummon", get_YeWangSummon, set_YeWangSummon);
		L.RegVar("ReverAllEnemy", get_ReverAllEnemy, set_ReverAllEnemy);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateZombie_NotificationToLua(System.IntPtr L)
	{
		try
		{
			// lua_gettop counts the arguments passed to New. Only a call with none, such as
			// Zombie_NotificationToLua.New(), builds an object; Zombie_NotificationToLua:New()
			// passes the class table as one argument and so takes the error branch.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Zombie_NotificationToLua obj = new Zombie_NotificationToLua();
				// PushObject hands the new instance to Lua, and returning 1 reports that single
				// result. The instance carries no state that Lua can reach, since every registered
				// property is static.
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Any argument count other than zero, for example New(5), ends here with a Lua
				// error that names the constructor.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Zombie_NotificationToLua.New");
			}
		}
		catch(System.Exception e)
		{
			// Exceptions thrown by the Zombie_NotificationToLua constructor are caught here and
			// reported to Lua rather than escaping into native code.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_SpawnMonsterFunction(System.IntPtr L)
	{
		// Getters read no stack slot, so they work whatever receiver Lua passes, and they push the
		// stored LuaFunction unchanged.
		try
		{
			LuaInterface.ToLua.Push(L, Zombie_NotificationToLua.SpawnMonsterFunction);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_SpawnHeroFunction(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, Zombie_NotificationToLua.SpawnHeroFunction);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_SpawnGreateWallFunction(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, Zombie_NotificationToLua.SpawnGreateWallFunction);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_SpawnerAction(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, Zombie_NotificationToLua.SpawnerAction);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_SpawnerHeroAction(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, Zombie_NotificationToLua.SpawnerHeroAction);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_BulletTriggerCallBack(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, Zombie_NotificationToLua.BulletTriggerCallBack);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_CharacterTriggerCallBack(System.IntPtr L)
	{
		try
		{
			// CharacterTriggerCallBack and CharacterTriggerEndCallBack are independent fields. A
			// script that installs only the start callback leaves the end slot holding whatever it
			// held before.
			LuaInterface.ToLua.Push(L, Zombie_NotificationToLua.CharacterTriggerCallBack);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_CharacterTriggerEndCallBack(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, Zombie_NotificationToLua.CharacterTriggerEndCallBack);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_MomDrugonTriggerStart(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, Zombie_NotificationToLua.MomDrugonTriggerStart);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_MomDrugonTriggerEnd(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, Zombie_NotificationToLua.MomDrugonTriggerEnd);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_BombTriggerCallBack(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, Zombie_NotificationToLua.BombTriggerCallBack);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_longSceneTest(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, Zombie_NotificationToLua.longSceneTest);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_YeWangTest(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, Zombie_NotificationToLua.YeWangTest);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_YeWangSummon(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, Zombie_NotificationToLua.YeWangSummon);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ReverAllEnemy(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, Zombie_NotificationToLua.ReverAllEnemy);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_SpawnMonsterFunction(System.IntPtr L)
	{
		try
		{
			// The new function is read from stack slot 2, and slot 1 is left unread because the
			// field is static. If CheckLuaFunction raises an error, the assignment never runs and
			// the field keeps its old value.
			Zombie_NotificationToLua.SpawnMonsterFunction = LuaInterface.ToLua.CheckLuaFunction(L, 2);
			return 0;
		}
		catch(System.Exception e)
		{
			// toluaL_exception gets no object or message here, unlike in the component bindings,
			// because these accessors have no instance that could be nil.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_SpawnHeroFunction(System.IntPtr L)
	{
		try
		{
			Zombie_NotificationToLua.SpawnHeroFunction = LuaInterface.ToLua.CheckLuaFunction(L, 2);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_SpawnGreateWallFunction(System.IntPtr L)
	{
		try
		{
			Zombie_NotificationToLua.SpawnGreateWallFunction = LuaInterface.ToLua.CheckLuaFunction(L, 2);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_SpawnerAction(System.IntPtr L)
	{
		try
		{
			// The assignment overwrites the previous handle outright. There is no list of
			// subscribers, so only the last function set through SpawnerAction is stored.
			Zombie_NotificationToLua.SpawnerAction = LuaInterface.ToLua.CheckLuaFunction(L, 2);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_SpawnerHeroAction(System.IntPtr L)
	{
		try
		{
			Zombie_NotificationToLua.SpawnerHeroAction = LuaInterface.ToLua.CheckLuaFunction(L, 2);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_BulletTriggerCallBack(System.IntPtr L)
	{
		try
		{
			// Setters return 0 because an assignment yields no Lua values.
			Zombie_NotificationToLua.BulletTriggerCallBack = LuaInterface.ToLua.CheckLuaFunction(L, 2);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_CharacterTriggerCallBack(System.IntPtr L)
	{
		try
		{
			Zombie_NotificationToLua.CharacterTriggerCallBack = LuaInterface.ToLua.CheckLuaFunction(L, 2);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_CharacterTriggerEndCallBack(System.IntPtr L)
	{
		try
		{
			Zombie_NotificationToLua.CharacterTriggerEndCallBack = LuaInterface.ToLua.CheckLuaFunction(L, 2);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_MomDrugonTriggerStart(System.IntPtr L)
	{
		try
		{
			Zombie_NotificationToLua.MomDrugonTriggerStart = LuaInterface.ToLua.CheckLuaFunction(L, 2);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_MomDrugonTriggerEnd(System.IntPtr L)
	{
		try
		{
			Zombie_NotificationToLua.MomDrugonTriggerEnd = LuaInterface.ToLua.CheckLuaFunction(L, 2);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_BombTriggerCallBack(System.IntPtr L)
	{
		try
		{
			Zombie_NotificationToLua.BombTriggerCallBack = LuaInterface.ToLua.CheckLuaFunction(L, 2);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_longSceneTest(System.IntPtr L)
	{
		try
		{
			// Hooks such as longSceneTest are stored exactly like the other callbacks; nothing in
			// this binding treats them differently.
			Zombie_NotificationToLua.longSceneTest = LuaInterface.ToLua.CheckLuaFunction(L, 2);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_YeWangTest(System.IntPtr L)
	{
		try
		{
			Zombie_NotificationToLua.YeWangTest = LuaInterface.ToLua.CheckLuaFunction(L, 2);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_YeWangSummon(System.IntPtr L)
	{
		try
		{
			Zombie_NotificationToLua.YeWangSummon = LuaInterface.ToLua.CheckLuaFunction(L, 2);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ReverAllEnemy(System.IntPtr L)
	{
		try
		{
			// As in every setter here, a failure inside CheckLuaFunction or in the static
			// assignment is caught and passed to toluaL_exception without a receiver object, since
			// none was read.
			Zombie_NotificationToLua.ReverAllEnemy = LuaInterface.ToLua.CheckLuaFunction(L, 2);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
