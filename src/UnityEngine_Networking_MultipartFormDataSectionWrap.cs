/// <summary>
/// Exposes UnityEngine.Networking.MultipartFormDataSection to Lua. Register must run against a
/// LuaState to install a New constructor, a __tostring hook and four read-only properties, and the
/// static callbacks it names then run when Lua calls them. Each callback reads its arguments from
/// the Lua stack at L, builds or reads the C# object, and pushes one result, which is why it
/// returns 1. Any C# exception is caught and reported as a Lua error rather than returned as a
/// value.
/// </summary>
public class UnityEngine_Networking_MultipartFormDataSectionWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Networking.MultipartFormDataSection), null, null);
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateUnityEngine_Networking_MultipartFormDataSection));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// The setter slot is null, so sectionName and the three properties below can be read from
		// Lua but not assigned.
		L.RegVar("sectionName", new LuaInterface.LuaCSFunction(get_sectionName), null);
		L.RegVar("sectionData", new LuaInterface.LuaCSFunction(get_sectionData), null);
		L.RegVar("fileName", new LuaInterface.LuaCSFunction(get_fileName), null);
		L.RegVar("contentType", new LuaInterface.LuaCSFunction(get_contentType), null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a static callback that native Lua code can invoke through
	/// the LuaCSFunction delegate.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateUnityEngine_Networking_MultipartFormDataSection(System.IntPtr L)
	{
		try
		{
			// The overload is chosen first by the argument count on the stack and then by the
			// runtime types of particular slots, and the first matching branch wins.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// For one argument, byte[] is tested before string, so this order decides which
			// constructor a value reaches if both checks would accept it.
			if (count == 1 && LuaInterface.TypeChecker.CheckTypes<byte[]>(L, 1))
			{
				byte[] arg0 = LuaInterface.ToLua.CheckByteBuffer(L, 1);
				UnityEngine.Networking.MultipartFormDataSection obj = new UnityEngine.Networking.MultipartFormDataSection(arg0);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<string>(L, 1))
			{
				// ToString is enough here because CheckTypes has already confirmed that slot 1 is
				// a string.
				string arg0 = LuaInterface.ToLua.ToString(L, 1);
				UnityEngine.Networking.MultipartFormDataSection obj = new UnityEngine.Networking.MultipartFormDataSection(arg0);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<byte[]>(L, 2))
			{
				// Only slot 2 was type-checked, so slot 1 goes through CheckString, which rejects
				// a non-string name.
				string arg0 = LuaInterface.ToLua.CheckString(L, 1);
				byte[] arg1 = LuaInterface.ToLua.CheckByteBuffer(L, 2);
				UnityEngine.Networking.MultipartFormDataSection obj = new UnityEngine.Networking.MultipartFormDataSection(arg0, arg1);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<string>(L, 2))
			{
				string arg0 = LuaInterface.ToLua.CheckString(L, 1);
				string arg1 = LuaInterface.ToLua.ToString(L, 2);
				UnityEngine.Networking.MultipartFormDataSection obj = new UnityEngine.Networking.MultipartFormDataSection(arg0, arg1);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 3 && LuaInterface.TypeChecker.CheckTypes<byte[], string>(L, 2))
			{
				string arg0 = LuaInterface.ToLua.CheckString(L, 1);
				byte[] arg1 = LuaInterface.ToLua.CheckByteBuffer(L, 2);
				string arg2 = LuaInterface.ToLua.ToString(L, 3);
				UnityEngine.Networking.MultipartFormDataSection obj = new UnityEngine.Networking.MultipartFormDataSection(arg0, arg1, arg2);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 3 && LuaInterface.TypeChecker.CheckTypes<string, string>(L, 2))
			{
				string arg0 = LuaInterface.ToLua.CheckString(L, 1);
				string arg1 = LuaInterface.ToLua.ToString(L, 2);
				string arg2 = LuaInterface.ToLua.ToString(L, 3);
				UnityEngine.Networking.MultipartFormDataSection obj = new UnityEngine.Networking.MultipartFormDataSection(arg0, arg1, arg2);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 4)
			{
				string arg0 = LuaInterface.ToLua.CheckString(L, 1);
				string arg1 = LuaInterface.ToLua.CheckString(L, 2);
				System.Text.Encoding arg2 = (System.Text.Encoding)LuaInterface.ToLua.CheckObject<System.Text.Encoding>(L, 3);
				string arg3 = LuaInterface.ToLua.CheckString(L, 4);
				UnityEngine.Networking.MultipartFormDataSection obj = new UnityEngine.Networking.MultipartFormDataSection(arg0, arg1, arg2, arg3);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Any other count or type combination ends here, including zero arguments or more
				// than four.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.Networking.MultipartFormDataSection.New");
			}
		}
		catch (System.Exception e)
		{
			// Reports any exception from the Check calls or the constructor as a Lua error.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_sectionName(System.IntPtr L)
	{
		// o is declared outside the try so that the catch can pass the receiver, possibly null, to
		// the error report.
		object o = null;

		try
		{
			// Slot 1 is the receiver. A receiver of another type makes the cast throw, and a nil
			// receiver makes the property read throw.
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Networking.MultipartFormDataSection obj = (UnityEngine.Networking.MultipartFormDataSection)o;
			string ret = obj.sectionName;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			// o is passed along with a message naming this property, for the case where the
			// receiver was nil.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index sectionName on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_sectionData(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Networking.MultipartFormDataSection obj = (UnityEngine.Networking.MultipartFormDataSection)o;
			byte[] ret = obj.sectionData;
			// A byte array goes through ToLua.Push, unlike the string-valued getters, which use
			// lua_pushstring.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index sectionData on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_fileName(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Networking.MultipartFormDataSection obj = (UnityEngine.Networking.MultipartFormDataSection)o;
			string ret = obj.fileName;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index fileName on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_contentType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Networking.MultipartFormDataSection obj = (UnityEngine.Networking.MultipartFormDataSection)o;
			string ret = obj.contentType;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index contentType on a nil value");
		}
	}
}
