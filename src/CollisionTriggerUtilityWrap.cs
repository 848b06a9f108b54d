/// <summary>
/// Exposes the CollisionTriggerUtility component to Lua through the ToLua binding layer,
/// registering it with UnityEngine.MonoBehaviour as its Lua base class. Register builds the Lua
/// class table from three kinds of bindings: a static Get lookup, twelve callable physics-message
/// methods (six 2D, six 3D), and twelve read/write fields that hold LuaFunction callbacks. Every
/// binding has the same shape: read arguments from fixed Lua stack slots, call into the component,
/// push any result, and return the number of values pushed. Each body catches every exception and
/// hands it to toluaL_exception, so a failure becomes a Lua error instead of escaping across the
/// native boundary. The wrapper keeps no state of its own; all state lives on the wrapped
/// component.
/// </summary>
public class CollisionTriggerUtilityWrap
{
	/// <summary>
	/// Must run against a LuaState before any Lua script uses the class. Every RegFunction and
	/// RegVar call attaches to the class opened by BeginClass, so the registrations only work
	/// between BeginClass and EndClass.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// The second argument names MonoBehaviour as the base type, linking this class table to
		// the one registered for MonoBehaviour.
		L.BeginClass(typeof(CollisionTriggerUtility), typeof(UnityEngine.MonoBehaviour));
		// Get is registered with the methods but takes no instance argument, so Lua calls it with
		// dot syntax on the class, such as CollisionTriggerUtility.Get(transform).
		L.RegFunction("Get", Get);
		// The twelve message bindings expect the instance as the first stack argument, which
		// matches Lua colon syntax such as util:OnTriggerEnter2D(col).
		L.RegFunction("OnTriggerEnter2D", OnTriggerEnter2D);
		L.RegFunction("OnTriggerExit2D", OnTriggerExit2D);
		L.RegFunction("OnTriggerStay2D", OnTriggerStay2D);
		L.RegFunction("OnCollisionEnter2D", OnCollisionEnter2D);
		L.RegFunction("OnCollisionExit2D", OnCollisionExit2D);
		L.RegFunction("OnCollisionStay2D", OnCollisionStay2D);
		L.RegFunction("OnTriggerEnter", OnTriggerEnter);
		L.RegFunction("OnTriggerExit", OnTriggerExit);
		L.RegFunction("OnTriggerStay", OnTriggerStay);
		L.RegFunction("OnCollisionEnter", OnCollisionEnter);
		L.RegFunction("OnCollisionExit", OnCollisionExit);
		L.RegFunction("OnCollisionStay", OnCollisionStay);
		// Mapping the __eq metamethod to op_Equality makes Lua's == between two wrapped objects
		// use UnityEngine.Object equality instead of comparing raw userdata.
		L.RegFunction("__eq", op_Equality);
		// __tostring reuses ToLua's shared converter, so printing an instance in Lua needs no
		// type-specific code here.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a getter and a setter. Reading util.onTriggerEnter2D in Lua runs the
		// get_ binding, and assigning to it runs the set_ binding.
		L.RegVar("onTriggerEnter2D", get_onTriggerEnter2D, set_onTriggerEnter2D);
		L.RegVar("onTriggerExit2D", get_onTriggerExit2D, set_onTriggerExit2D);
		L.RegVar("onTriggerStay2D", get_onTriggerStay2D, set_onTriggerStay2D);
		L.RegVar("onCollisionEnter2D", get_onCollisionEnter2D, set_onCollisionEnter2D);
		L.RegVar("onCollisionExit2D", get_onCollisionExit2D, set_onCollisionExit2D);
		L.RegVar("onCollisionStay2D", get_onCollisionStay2D, set_onCollisionStay2D);
		L.RegVar("onTriggerEnter", get_onTriggerEnter, set_onTriggerEnter);
		L.RegVar("onTriggerExit", get_onTriggerExit, set_onTriggerExit);
		L.RegVar("onTriggerStay", get_onTriggerStay, set_onTriggerStay);
		L.RegVar("onCollisionEnter", get_onCollisionEnter, set_onCollisionEnter);
		L.RegVar("onCollisionExit", get_onCollisionExit, set_onCollisionExit);
		L.RegVar("onCollisionStay", get_onCollisionStay, set_onCollisionStay);
		// Closes the class table; any registration after this call would not attach to
		// CollisionTriggerUtility.
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as a native-callable Lua C function, which
	/// ahead-of-time compiled platforms need to produce a callable entry point.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Get(System.IntPtr L)
	{
		try
		{
			// Exactly one argument is accepted. A colon-style call would pass an extra self
			// argument, making the count two and raising a Lua error.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject raises an error unless stack slot 1 holds a Transform, so the cast that
			// follows cannot fail on a wrong type.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 1);
			CollisionTriggerUtility o = CollisionTriggerUtility.Get(arg0);
			LuaInterface.ToLua.Push(L, o);
			// The return value tells Lua how many results were pushed: here one, the component
			// reference.
			return 1;
		}
		catch (System.Exception e)
		{
			// The exception is converted into a Lua error. Its return value is passed back
			// unchanged because the Lua C-function contract expects an int here as well.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int OnTriggerEnter2D(System.IntPtr L)
	{
		try
		{
			// Two slots are required: slot 1 is the receiving component and slot 2 is the physics
			// argument. Any other count raises before the component is touched.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			CollisionTriggerUtility obj = (CollisionTriggerUtility)LuaInterface.ToLua.CheckObject<CollisionTriggerUtility>(L, 1);
			// The 2D trigger variants take a Collider2D, while the 2D collision variants below
			// take a Collision2D; CheckObject enforces the matching type.
			UnityEngine.Collider2D arg0 = (UnityEngine.Collider2D)LuaInterface.ToLua.CheckObject<UnityEngine.Collider2D>(L, 2);
			// The call goes straight to the component's public method, so any logic inside it runs
			// exactly as it would for that method call from C#.
			obj.OnTriggerEnter2D(arg0);
			// Returns zero because the component method is void and nothing is pushed back to Lua.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int OnTriggerExit2D(System.IntPtr L)
	{
		try
		{
			// Same validation pattern as the enter variant: a count of two, then typed checks on
			// both slots.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			CollisionTriggerUtility obj = (CollisionTriggerUtility)LuaInterface.ToLua.CheckObject<CollisionTriggerUtility>(L, 1);
			UnityEngine.Collider2D arg0 = (UnityEngine.Collider2D)LuaInterface.ToLua.CheckObject<UnityEngine.Collider2D>(L, 2);
			obj.OnTriggerExit2D(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int OnTriggerStay2D(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			CollisionTriggerUtility obj = (CollisionTriggerUtility)LuaInterface.ToLua.CheckObject<CollisionTriggerUtility>(L, 1);
			UnityEngine.Collider2D arg0 = (UnityEngine.Collider2D)LuaInterface.ToLua.CheckObject<UnityEngine.Collider2D>(L, 2);
			// A stay binding can be called any number of times from Lua; nothing here limits how
			// often it runs.
			obj.OnTriggerStay2D(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int OnCollisionEnter2D(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			CollisionTriggerUtility obj = (CollisionTriggerUtility)LuaInterface.ToLua.CheckObject<CollisionTriggerUtility>(L, 1);
			// The collision variants take a UnityEngine.Collision2D rather than a collider.
			// Passing a Collider2D here fails the type check and raises a Lua error.
			UnityEngine.Collision2D arg0 = (UnityEngine.Collision2D)LuaInterface.ToLua.CheckObject<UnityEngine.Collision2D>(L, 2);
			obj.OnCollisionEnter2D(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int OnCollisionExit2D(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			CollisionTriggerUtility obj = (CollisionTriggerUtility)LuaInterface.ToLua.CheckObject<CollisionTriggerUtility>(L, 1);
			UnityEngine.Collision2D arg0 = (UnityEngine.Collision2D)LuaInterface.ToLua.CheckObject<UnityEngine.Collision2D>(L, 2);
			obj.OnCollisionExit2D(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int OnCollisionStay2D(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			CollisionTriggerUtility obj = (CollisionTriggerUtility)LuaInterface.ToLua.CheckObject<CollisionTriggerUtility>(L, 1);
			UnityEngine.Collision2D arg0 = (UnityEngine.Collision2D)LuaInterface.ToLua.CheckObject<UnityEngine.Collision2D>(L, 2);
			// Like every message binding, it pushes nothing and returns zero once the component
			// method returns.
			obj.OnCollisionStay2D(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int OnTriggerEnter(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			CollisionTriggerUtility obj = (CollisionTriggerUtility)LuaInterface.ToLua.CheckObject<CollisionTriggerUtility>(L, 1);
			// The 3D trigger variants switch to UnityEngine.Collider. A 2D collider fails this
			// check, so Lua code must call the binding that matches its physics dimension.
			UnityEngine.Collider arg0 = (UnityEngine.Collider)LuaInterface.ToLua.CheckObject<UnityEngine.Collider>(L, 2);
			obj.OnTriggerEnter(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int OnTriggerExit(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			CollisionTriggerUtility obj = (CollisionTriggerUtility)LuaInterface.ToLua.CheckObject<CollisionTriggerUtility>(L, 1);
			UnityEngine.Collider arg0 = (UnityEngine.Collider)LuaInterface.ToLua.CheckObject<UnityEngine.Collider>(L, 2);
			obj.OnTriggerExit(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int OnTriggerStay(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			CollisionTriggerUtility obj = (CollisionTriggerUtility)LuaInterface.ToLua.CheckObject<CollisionTriggerUtility>(L, 1);
			UnityEngine.Collider arg0 = (UnityEngine.Collider)LuaInterface.ToLua.CheckObject<UnityEngine.Collider>(L, 2);
			obj.OnTriggerStay(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int OnCollisionEnter(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			CollisionTriggerUtility obj = (CollisionTriggerUtility)LuaInterface.ToLua.CheckObject<CollisionTriggerUtility>(L, 1);
			// The 3D collision variants take UnityEngine.Collision, the 3D counterpart of
			// Collision2D.
			UnityEngine.Collision arg0 = (UnityEngine.Collision)LuaInterface.ToLua.CheckObject<UnityEngine.Collision>(L, 2);
			obj.OnCollisionEnter(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int OnCollisionExit(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			CollisionTriggerUtility obj = (CollisionTriggerUtility)LuaInterface.ToLua.CheckObject<CollisionTriggerUtility>(L, 1);
			UnityEngine.Collision arg0 = (UnityEngine.Collision)LuaInterface.ToLua.CheckObject<UnityEngine.Collision>(L, 2);
			obj.OnCollisionExit(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int OnCollisionStay(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			CollisionTriggerUtility obj = (CollisionTriggerUtility)LuaInterface.ToLua.CheckObject<CollisionTriggerUtility>(L, 1);
			UnityEngine.Collision arg0 = (UnityEngine.Collision)LuaInterface.ToLua.CheckObject<UnityEngine.Collision>(L, 2);
			// The last message binding follows the same contract as the other eleven: two
			// arguments in, zero results out.
			obj.OnCollisionStay(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		try
		{
			// __eq always receives two operands from Lua, but the count is still checked so that a
			// direct call with the wrong arity errors clearly.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check, unlike CheckObject. If either operand is not a
			// UnityEngine.Object, the cast throws and the catch turns it into a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// UnityEngine.Object's overloaded == is used here, so a destroyed object compares
			// equal to null, not just to references of the same instance.
			bool o = arg0 == arg1;
			// Lua's == reads the single boolean pushed here, so the binding reports one result.
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_onTriggerEnter2D(System.IntPtr L)
	{
		// Declared before the try block so that the catch can pass whatever was read, possibly
		// null, to toluaL_exception together with a message describing indexing through a nil
		// value.
		object o = null;

		try
		{
			// The getter skips any argument-count check and reads only slot 1, the instance that
			// Lua field access supplies.
			o = LuaInterface.ToLua.ToObject(L, 1);
			// The cast throws if slot 1 is not a CollisionTriggerUtility. The stored LuaFunction
			// reference is returned as it is, with no copy made.
			LuaInterface.LuaFunction ret = ((CollisionTriggerUtility)o).onTriggerEnter2D;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			// Passing o lets the error path tell a missing receiver apart from other failures,
			// using the nil-index message for the former.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onTriggerEnter2D on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_onTriggerExit2D(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			LuaInterface.LuaFunction ret = ((CollisionTriggerUtility)o).onTriggerExit2D;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onTriggerExit2D on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_onTriggerStay2D(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			LuaInterface.LuaFunction ret = ((CollisionTriggerUtility)o).onTriggerStay2D;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onTriggerStay2D on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_onCollisionEnter2D(System.IntPtr L)
	{
		object o = null;

		try
		{
			// All twelve getters are identical apart from the field they read, so a new callback
			// field needs a matching getter and setter pair and a RegVar line in Register.
			o = LuaInterface.ToLua.ToObject(L, 1);
			LuaInterface.LuaFunction ret = ((CollisionTriggerUtility)o).onCollisionEnter2D;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onCollisionEnter2D on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_onCollisionExit2D(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			LuaInterface.LuaFunction ret = ((CollisionTriggerUtility)o).onCollisionExit2D;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onCollisionExit2D on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_onCollisionStay2D(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			LuaInterface.LuaFunction ret = ((CollisionTriggerUtility)o).onCollisionStay2D;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onCollisionStay2D on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_onTriggerEnter(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// The 3D getters read the fields that have no 2D suffix; naming is the only thing that
			// separates them from their 2D counterparts.
			LuaInterface.LuaFunction ret = ((CollisionTriggerUtility)o).onTriggerEnter;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onTriggerEnter on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_onTriggerExit(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			LuaInterface.LuaFunction ret = ((CollisionTriggerUtility)o).onTriggerExit;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onTriggerExit on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_onTriggerStay(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			LuaInterface.LuaFunction ret = ((CollisionTriggerUtility)o).onTriggerStay;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onTriggerStay on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_onCollisionEnter(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			LuaInterface.LuaFunction ret = ((CollisionTriggerUtility)o).onCollisionEnter;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onCollisionEnter on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_onCollisionExit(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			LuaInterface.LuaFunction ret = ((CollisionTriggerUtility)o).onCollisionExit;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onCollisionExit on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_onCollisionStay(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			LuaInterface.LuaFunction ret = ((CollisionTriggerUtility)o).onCollisionStay;
			// Pushes one value, so Lua sees the stored callback as the result of reading the
			// field.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onCollisionStay on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_onTriggerEnter2D(System.IntPtr L)
	{
		// Kept outside the try block for the same reason as in the getters: the catch reports it
		// along with the field name.
		object o = null;

		try
		{
			// Slot 1 is the instance whose field is assigned, and slot 2 is the new value from the
			// Lua assignment.
			o = LuaInterface.ToLua.ToObject(L, 1);
			CollisionTriggerUtility obj = (CollisionTriggerUtility)o;
			// CheckLuaFunction validates slot 2 before the field is written, so a value of the
			// wrong kind raises an error and leaves the existing callback in place.
			LuaInterface.LuaFunction arg0 = LuaInterface.ToLua.CheckLuaFunction(L, 2);
			// The new reference overwrites whatever callback the field held before; the field
			// keeps only one callback at a time.
			obj.onTriggerEnter2D = arg0;
			// Assignment produces no Lua results, so the setter returns zero.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onTriggerEnter2D on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_onTriggerExit2D(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CollisionTriggerUtility obj = (CollisionTriggerUtility)o;
			LuaInterface.LuaFunction arg0 = LuaInterface.ToLua.CheckLuaFunction(L, 2);
			obj.onTriggerExit2D = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onTriggerExit2D on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_onTriggerStay2D(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CollisionTriggerUtility obj = (CollisionTriggerUtility)o;
			LuaInterface.LuaFunction arg0 = LuaInterface.ToLua.CheckLuaFunction(L, 2);
			obj.onTriggerStay2D = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onTriggerStay2D on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_onCollisionEnter2D(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CollisionTriggerUtility obj = (CollisionTriggerUtility)o;
			LuaInterface.LuaFunction arg0 = LuaInterface.ToLua.CheckLuaFunction(L, 2);
			// The setters mirror the getters field for field; each writes only the field whose
			// name it carries.
			obj.onCollisionEnter2D = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onCollisionEnter2D on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_onCollisionExit2D(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CollisionTriggerUtility obj = (CollisionTriggerUtility)o;
			LuaInterface.LuaFunction arg0 = LuaInterface.ToLua.CheckLuaFunction(L, 2);
			obj.onCollisionExit2D = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onCollisionExit2D on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_onCollisionStay2D(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CollisionTriggerUtility obj = (CollisionTriggerUtility)o;
			LuaInterface.LuaFunction arg0 = LuaInterface.ToLua.CheckLuaFunction(L, 2);
			obj.onCollisionStay2D = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onCollisionStay2D on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_onTriggerEnter(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CollisionTriggerUtility obj = (CollisionTriggerUtility)o;
			LuaInterface.LuaFunction arg0 = LuaInterface.ToLua.CheckLuaFunction(L, 2);
			// Any code on the component that reads this field afterwards sees the LuaFunction
			// assigned from Lua.
			obj.onTriggerEnter = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onTriggerEnter on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_onTriggerExit(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CollisionTriggerUtility obj = (CollisionTriggerUtility)o;
			LuaInterface.LuaFunction arg0 = LuaInterface.ToLua.CheckLuaFunction(L, 2);
			obj.onTriggerExit = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onTriggerExit on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_onTriggerStay(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CollisionTriggerUtility obj = (CollisionTriggerUtility)o;
			LuaInterface.LuaFunction arg0 = LuaInterface.ToLua.CheckLuaFunction(L, 2);
			obj.onTriggerStay = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onTriggerStay on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_onCollisionEnter(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CollisionTriggerUtility obj = (CollisionTriggerUtility)o;
			LuaInterface.LuaFunction arg0 = LuaInterface.ToLua.CheckLuaFunction(L, 2);
			obj.onCollisionEnter = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onCollisionEnter on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_onCollisionExit(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CollisionTriggerUtility obj = (CollisionTriggerUtility)o;
			LuaInterface.LuaFunction arg0 = LuaInterface.ToLua.CheckLuaFunction(L, 2);
			obj.onCollisionExit = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onCollisionExit on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_onCollisionStay(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			CollisionTriggerUtility obj = (CollisionTriggerUtility)o;
			LuaInterface.LuaFunction arg0 = LuaInterface.ToLua.CheckLuaFunction(L, 2);
			// Last of the twelve setters; like the others, it assigns a single field and leaves
			// every other callback unchanged.
			obj.onCollisionStay = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			// The message names the field so that a failed assignment from Lua points at the
			// property being set.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onCollisionStay on a nil value");
		}
	}
}
