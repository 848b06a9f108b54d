/// <summary>
/// Exposes DataReporter to Lua as a class derived from MonoBehaviour, with a report method, ==
/// comparison and tostring. Register installs these callbacks on a LuaState. Each callback reads
/// its arguments from the Lua stack, calls into C#, and returns the count of values it pushed.
/// Exceptions are turned into Lua errors by the tolua helper instead of propagating.
/// </summary>
public class DataReporterWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(DataReporter), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("report", new LuaInterface.LuaCSFunction(report));
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int report(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			DataReporter obj = (DataReporter)LuaInterface.ToLua.CheckObject<DataReporter>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.report(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's overloaded ==, so a destroyed object compares equal
			// to nil rather than being compared only by reference.
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
