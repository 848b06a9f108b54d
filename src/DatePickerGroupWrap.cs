/// <summary>
/// Exposes DatePickerGroup to Lua, a class derived from MonoBehaviour, with Init, onDateUpdate,
/// equality, tostring, and accessors for three DateTime instance fields, the DatePicker list, a
/// static _selectTime and the _OnDateUpdate event. Getters read self at stack index 1, push the
/// field and return 1. Setters read self at index 1 and the new value at index 2, then return 0.
/// Instance accessors give their exception helper the target and a nil-index message. The event
/// cannot be assigned directly, and its setter accepts only an EventObject that adds or removes a
/// handler.
/// </summary>
public class DatePickerGroupWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(DatePickerGroup), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("Init", new LuaInterface.LuaCSFunction(Init));
		L.RegFunction("onDateUpdate", new LuaInterface.LuaCSFunction(onDateUpdate));
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// RegVar pairs a getter with a setter, so Lua reads and writes of this field name are
		// routed to these two callbacks.
		L.RegVar("_minDate", new LuaInterface.LuaCSFunction(get__minDate), new LuaInterface.LuaCSFunction(set__minDate));
		L.RegVar("_maxDate", new LuaInterface.LuaCSFunction(get__maxDate), new LuaInterface.LuaCSFunction(set__maxDate));
		L.RegVar("_selectDate", new LuaInterface.LuaCSFunction(get__selectDate), new LuaInterface.LuaCSFunction(set__selectDate));
		L.RegVar("_datePickerList", new LuaInterface.LuaCSFunction(get__datePickerList), new LuaInterface.LuaCSFunction(set__datePickerList));
		L.RegVar("_selectTime", new LuaInterface.LuaCSFunction(get__selectTime), new LuaInterface.LuaCSFunction(set__selectTime));
		L.RegVar("_OnDateUpdate", new LuaInterface.LuaCSFunction(get__OnDateUpdate), new LuaInterface.LuaCSFunction(set__OnDateUpdate));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Init(System.IntPtr L)
	{
		try
		{
			// Only self is expected, so a call with any other number of arguments raises a Lua
			// error before Init runs.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			DatePickerGroup obj = (DatePickerGroup)LuaInterface.ToLua.CheckObject<DatePickerGroup>(L, 1);
			obj.Init();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int onDateUpdate(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			DatePickerGroup obj = (DatePickerGroup)LuaInterface.ToLua.CheckObject<DatePickerGroup>(L, 1);
			obj.onDateUpdate();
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
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get__minDate(System.IntPtr L)
	{
		// o is declared outside the try so that the catch can pass it, possibly still null, to the
		// exception helper along with the nil-index message.
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// If self is nil, the field access throws; if it has another type, the cast throws.
			// Either way, control reaches the catch.
			System.DateTime ret = ((DatePickerGroup)o)._minDate;
			LuaInterface.ToLua.PushValue(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index _minDate on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get__maxDate(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.DateTime ret = ((DatePickerGroup)o)._maxDate;
			LuaInterface.ToLua.PushValue(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index _maxDate on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get__selectDate(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.DateTime ret = ((DatePickerGroup)o)._selectDate;
			LuaInterface.ToLua.PushValue(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index _selectDate on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get__datePickerList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Collections.Generic.List<DatePicker> ret = ((DatePickerGroup)o)._datePickerList;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index _datePickerList on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get__selectTime(System.IntPtr L)
	{
		try
		{
			// This is a static field, so no self is read and the getter behaves the same whether
			// Lua reaches it through the class or an instance.
			LuaInterface.ToLua.PushValue(L, DatePickerGroup._selectTime);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get__OnDateUpdate(System.IntPtr L)
	{
		// Reading the event does not return its current handlers. It returns a new EventObject
		// that names only the delegate type, and the setter expects an EventObject back that
		// carries an operation and a handler.
		LuaInterface.ToLua.Push(L, new LuaInterface.EventObject(typeof(OnDateUpdate)));
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set__minDate(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DatePickerGroup obj = (DatePickerGroup)o;
			// The new value is read from index 2 and converted to DateTime, and a value that
			// cannot be converted raises an error before the field changes.
			System.DateTime arg0 = LuaInterface.StackTraits<System.DateTime>.Check(L, 2);
			obj._minDate = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index _minDate on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set__maxDate(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DatePickerGroup obj = (DatePickerGroup)o;
			System.DateTime arg0 = LuaInterface.StackTraits<System.DateTime>.Check(L, 2);
			obj._maxDate = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index _maxDate on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set__selectDate(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DatePickerGroup obj = (DatePickerGroup)o;
			System.DateTime arg0 = LuaInterface.StackTraits<System.DateTime>.Check(L, 2);
			obj._selectDate = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index _selectDate on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set__datePickerList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DatePickerGroup obj = (DatePickerGroup)o;
			// The value at index 2 is checked against List<DatePicker> before the cast, so a value
			// of any other type is rejected.
			System.Collections.Generic.List<DatePicker> arg0 = (System.Collections.Generic.List<DatePicker>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<DatePicker>));
			obj._datePickerList = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index _datePickerList on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set__selectTime(System.IntPtr L)
	{
		try
		{
			// Lua still passes the indexed object at index 1 for a field assignment, so the value
			// sits at index 2 and index 1 is ignored.
			DatePickerGroup._selectTime = LuaInterface.StackTraits<System.DateTime>.Check(L, 2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set__OnDateUpdate(System.IntPtr L)
	{
		try
		{
			// Unlike the other instance setters, self is checked up front, and the catch uses the
			// plain exception helper without a nil-index message.
			DatePickerGroup obj = (DatePickerGroup)LuaInterface.ToLua.CheckObject(L, 1, typeof(DatePickerGroup));
			LuaInterface.EventObject arg0 = null;

			// A plain function, nil or any other non-userdata value is refused here, which keeps
			// Lua from replacing the whole handler list by assignment.
			if (LuaInterface.LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				arg0 = (LuaInterface.EventObject)LuaInterface.ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "The event 'DatePickerGroup._OnDateUpdate' can only appear on the left hand side of += or -= when used outside of the type 'DatePickerGroup'");
			}

			// The handler is cast to OnDateUpdate, so a delegate of another type throws and is
			// reported through the catch. An EventObject whose operation is neither Add nor Sub
			// falls through and leaves the event unchanged.
			if (arg0.op == LuaInterface.EventOp.Add)
			{
				OnDateUpdate ev = (OnDateUpdate)arg0.func;
				obj._OnDateUpdate += ev;
			}
			else if (arg0.op == LuaInterface.EventOp.Sub)
			{
				OnDateUpdate ev = (OnDateUpdate)arg0.func;
				obj._OnDateUpdate -= ev;
			}

			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
