/// <summary>
/// Exposes UnityWebRequestTexture.GetTexture to Lua as a function in a static library table.
/// Register installs it. The callback picks one of four overloads by argument count and by whether
/// the first argument is a string or a System.Uri, then pushes the resulting UnityWebRequest back
/// to Lua.
/// </summary>
public class UnityEngine_Networking_UnityWebRequestTextureWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginStaticLibs("UnityWebRequestTexture");
		L.RegFunction("GetTexture", new LuaInterface.LuaCSFunction(GetTexture));
		L.EndStaticLibs();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetTexture(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// For each count, the string check comes before the Uri check. In the two-argument
			// forms the second slot must be a boolean, as in GetTexture(url, true).
			if (count == 1 && LuaInterface.TypeChecker.CheckTypes<string>(L, 1))
			{
				string arg0 = LuaInterface.ToLua.ToString(L, 1);
				UnityEngine.Networking.UnityWebRequest o = UnityEngine.Networking.UnityWebRequestTexture.GetTexture(arg0);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<System.Uri>(L, 1))
			{
				System.Uri arg0 = (System.Uri)LuaInterface.ToLua.ToObject(L, 1);
				UnityEngine.Networking.UnityWebRequest o = UnityEngine.Networking.UnityWebRequestTexture.GetTexture(arg0);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<string, bool>(L, 1))
			{
				string arg0 = LuaInterface.ToLua.ToString(L, 1);
				bool arg1 = LuaInterface.LuaDLL.lua_toboolean(L, 2);
				UnityEngine.Networking.UnityWebRequest o = UnityEngine.Networking.UnityWebRequestTexture.GetTexture(arg0, arg1);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<System.Uri, bool>(L, 1))
			{
				System.Uri arg0 = (System.Uri)LuaInterface.ToLua.ToObject(L, 1);
				bool arg1 = LuaInterface.LuaDLL.lua_toboolean(L, 2);
				UnityEngine.Networking.UnityWebRequest o = UnityEngine.Networking.UnityWebRequestTexture.GetTexture(arg0, arg1);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				// Zero arguments, more than two arguments, or wrong types such as a numeric URL
				// end here with a Lua error.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Networking.UnityWebRequestTexture.GetTexture");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
