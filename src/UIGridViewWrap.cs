/*
 * Exposes the UIGridView component to Lua scripts through the ToLua binding layer. Register builds
 * a Lua class table for UIGridView with MonoBehaviour as its parent. On that table it binds each
 * method name to a static callback below and each field name to a getter and setter pair. Every
 * callback receives the raw Lua state and reads its arguments from stack slots, where slot 1 is
 * the component itself. It forwards the call to the C# member and returns how many values it left
 * on the stack. Exceptions raised inside a callback are caught and passed to
 * LuaDLL.toluaL_exception, so they surface as Lua errors instead of escaping into native code.
 */
using System;
using LuaInterface;
using UnityEngine;


/// <summary>
/// Has no fields and only static members, so each callback works solely from the Lua stack it is
/// handed.
/// </summary>
public class UIGridViewWrap
{
	/// <summary>
	/// BeginClass and EndClass bracket the registrations, so every RegFunction and RegVar between
	/// them is attached to the UIGridView table. Passing MonoBehaviour as the base lets Lua fall
	/// back to inherited members when a name is not bound on UIGridView itself. Lua code can use
	/// the class only after this has run against its LuaState.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIGridView), typeof(MonoBehaviour), null);
		// Each method is registered under its Lua name and points at the static callback of the
		// same name further down.
		L.RegFunction("ReBuild", new LuaCSFunction(UIGridViewWrap.ReBuild));
		L.RegFunction("SetItem", new LuaCSFunction(UIGridViewWrap.SetItem));
		L.RegFunction("SetChildCount", new LuaCSFunction(UIGridViewWrap.SetChildCount));
		L.RegFunction("AddChild", new LuaCSFunction(UIGridViewWrap.AddChild));
		L.RegFunction("RemoveChild", new LuaCSFunction(UIGridViewWrap.RemoveChild));
		L.RegFunction("SetViewPort", new LuaCSFunction(UIGridViewWrap.SetViewPort));
		L.RegFunction("SetMaxPerLine", new LuaCSFunction(UIGridViewWrap.SetMaxPerLine));
		L.RegFunction("BackTop", new LuaCSFunction(UIGridViewWrap.BackTop));
		L.RegFunction("BackBottom", new LuaCSFunction(UIGridViewWrap.BackBottom));
		L.RegFunction("RefreshViewItem", new LuaCSFunction(UIGridViewWrap.RefreshViewItem));
		L.RegFunction("SetArrangement", new LuaCSFunction(UIGridViewWrap.SetArrangement));
		L.RegFunction("SetHorizontal", new LuaCSFunction(UIGridViewWrap.SetHorizontal));
		L.RegFunction("SetVerticle", new LuaCSFunction(UIGridViewWrap.SetVerticle));
		// This is the only binding whose argument is a Lua function rather than a value.
		L.RegFunction("AddChangeItemListener", new LuaCSFunction(UIGridViewWrap.AddChangeItemListener));
		// __eq is Lua's equality metamethod, so == between two of these userdata goes through
		// op_Equality and uses Unity's object equality instead of raw userdata identity.
		L.RegFunction("__eq", new LuaCSFunction(UIGridViewWrap.op_Equality));
		// __tostring reuses the shared ToLua formatter rather than a UIGridView-specific one.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar binds one Lua field name to a getter and a setter. For example, reading
		// grid.arrangement calls get_arrangement and assigning grid.arrangement calls
		// set_arrangement.
		L.RegVar("arrangement", new LuaCSFunction(UIGridViewWrap.get_arrangement), new LuaCSFunction(UIGridViewWrap.set_arrangement));
		L.RegVar("horizontalAlign", new LuaCSFunction(UIGridViewWrap.get_horizontalAlign), new LuaCSFunction(UIGridViewWrap.set_horizontalAlign));
		L.RegVar("verticalAlign", new LuaCSFunction(UIGridViewWrap.get_verticalAlign), new LuaCSFunction(UIGridViewWrap.set_verticalAlign));
		L.RegVar("viewPort", new LuaCSFunction(UIGridViewWrap.get_viewPort), new LuaCSFunction(UIGridViewWrap.set_viewPort));
		L.RegVar("rowSpace", new LuaCSFunction(UIGridViewWrap.get_rowSpace), new LuaCSFunction(UIGridViewWrap.set_rowSpace));
		// The Lua key is the exact string columuSpace, matching the C# member, so Lua code must
		// use that spelling.
		L.RegVar("columuSpace", new LuaCSFunction(UIGridViewWrap.get_columuSpace), new LuaCSFunction(UIGridViewWrap.set_columuSpace));
		L.RegVar("marginTop", new LuaCSFunction(UIGridViewWrap.get_marginTop), new LuaCSFunction(UIGridViewWrap.set_marginTop));
		L.RegVar("marginBottom", new LuaCSFunction(UIGridViewWrap.get_marginBottom), new LuaCSFunction(UIGridViewWrap.set_marginBottom));
		L.RegVar("marginLeft", new LuaCSFunction(UIGridViewWrap.get_marginLeft), new LuaCSFunction(UIGridViewWrap.set_marginLeft));
		L.RegVar("marginRight", new LuaCSFunction(UIGridViewWrap.get_marginRight), new LuaCSFunction(UIGridViewWrap.set_marginRight));
		L.RegVar("maxPerLine", new LuaCSFunction(UIGridViewWrap.get_maxPerLine), new LuaCSFunction(UIGridViewWrap.set_maxPerLine));
		L.RegVar("childCount", new LuaCSFunction(UIGridViewWrap.get_childCount), new LuaCSFunction(UIGridViewWrap.set_childCount));
		L.RegVar("item", new LuaCSFunction(UIGridViewWrap.get_item), new LuaCSFunction(UIGridViewWrap.set_item));
		// The capitalised names are separate C# members from the lower-case ones above: MaxPerLine
		// and maxPerLine, ChildCount and childCount, ViewPort and viewPort, plus Child alongside
		// item. Each gets its own accessors here, and any link between their values lives in
		// UIGridView, not in this class.
		L.RegVar("MaxPerLine", new LuaCSFunction(UIGridViewWrap.get_MaxPerLine), new LuaCSFunction(UIGridViewWrap.set_MaxPerLine));
		L.RegVar("Child", new LuaCSFunction(UIGridViewWrap.get_Child), new LuaCSFunction(UIGridViewWrap.set_Child));
		L.RegVar("ChildCount", new LuaCSFunction(UIGridViewWrap.get_ChildCount), new LuaCSFunction(UIGridViewWrap.set_ChildCount));
		L.RegVar("ViewPort", new LuaCSFunction(UIGridViewWrap.get_ViewPort), new LuaCSFunction(UIGridViewWrap.set_ViewPort));
		// Closes the table opened by BeginClass, so it has to follow the last registration.
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks the method as callable from native code through a function
	/// pointer, which ahead-of-time compiled platforms require. The int returned is the number of
	/// results left on the Lua stack; 0 here because ReBuild returns nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ReBuild(IntPtr L)
	{
        int result;
        try
		{
			// Requires exactly one argument, the component, as a colon call such as grid:ReBuild()
			// supplies it. Any other count throws and goes to the catch.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject verifies that slot 1 holds a UIGridView and raises an error otherwise.
			// The property getters further down use the unchecked ToObject instead.
			UIGridView uIGridView = (UIGridView)ToLua.CheckObject<UIGridView>(L, 1);
			uIGridView.ReBuild();
			result = 0;
		
		}
		catch (Exception e)
		{
			// The exception is turned into a Lua error, and the value returned by toluaL_exception
			// becomes this callback's result.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetItem(IntPtr L)
	{
        int result;
        try
		{
			// Two arguments are required: the grid and the GameObject handed to SetItem.
			ToLua.CheckArgsCount(L, 2);
			UIGridView uIGridView = (UIGridView)ToLua.CheckObject<UIGridView>(L, 1);
			// The non-generic CheckObject checks that slot 2 has the GameObject type before the
			// cast.
			GameObject go = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			uIGridView.SetItem(go);
			result = 0;
		
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetChildCount(IntPtr L)
	{
        int result;
        try
		{
			// Three arguments are required: the grid, a count, and a flag passed as
			// SetChildCount's second parameter.
			ToLua.CheckArgsCount(L, 3);
			UIGridView uIGridView = (UIGridView)ToLua.CheckObject<UIGridView>(L, 1);
			// luaL_checknumber yields a double, and the int cast drops the fraction toward zero.
			// For example, 4.9 becomes 4 and -1.5 becomes -1.
			int childCount = (int)LuaDLL.luaL_checknumber(L, 2);
			// Slot 3 is read as a Lua boolean and forwarded as active.
			bool active = LuaDLL.luaL_checkboolean(L, 3);
			uIGridView.SetChildCount(childCount, active);
			result = 0;
		
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddChild(IntPtr L)
	{
        int result;
        try
		{
			ToLua.CheckArgsCount(L, 2);
			UIGridView uIGridView = (UIGridView)ToLua.CheckObject<UIGridView>(L, 1);
			// The number is truncated to int in the same way as in SetChildCount; what the value
			// means is decided inside AddChild.
			int childCount = (int)LuaDLL.luaL_checknumber(L, 2);
			uIGridView.AddChild(childCount);
			result = 0;
		
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveChild(IntPtr L)
	{
        int result;
        try
		{
			ToLua.CheckArgsCount(L, 2);
			UIGridView uIGridView = (UIGridView)ToLua.CheckObject<UIGridView>(L, 1);
			// Uses the same truncating conversion, so grid:RemoveChild(2.0) passes 2 and
			// grid:RemoveChild(2.7) also passes 2.
			int childCount = (int)LuaDLL.luaL_checknumber(L, 2);
			uIGridView.RemoveChild(childCount);
			result = 0;
		
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetViewPort(IntPtr L)
	{
        int result;
        try
		{
			ToLua.CheckArgsCount(L, 2);
			UIGridView uIGridView = (UIGridView)ToLua.CheckObject<UIGridView>(L, 1);
			// ToVector2 converts slot 2 from its Lua representation into a Unity Vector2. The
			// viewPort and ViewPort property setters use the same conversion.
			Vector2 viewPort = ToLua.ToVector2(L, 2);
			uIGridView.SetViewPort(viewPort);
			result = 0;
		
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetMaxPerLine(IntPtr L)
	{
        int result;
        try
		{
			ToLua.CheckArgsCount(L, 2);
			UIGridView uIGridView = (UIGridView)ToLua.CheckObject<UIGridView>(L, 1);
			// Truncated to int like the other numeric arguments. This method is a separate entry
			// point from assigning the maxPerLine or MaxPerLine fields registered above.
			int maxPerLine = (int)LuaDLL.luaL_checknumber(L, 2);
			uIGridView.SetMaxPerLine(maxPerLine);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int BackTop(IntPtr L)
	{
        int result;
        try
		{
			// Only the grid is passed; whatever scrolling or positioning BackTop does happens
			// inside the component.
			ToLua.CheckArgsCount(L, 1);
			UIGridView uIGridView = (UIGridView)ToLua.CheckObject<UIGridView>(L, 1);
			uIGridView.BackTop();
			result = 0;
		
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int BackBottom(IntPtr L)
	{
        int result;
        try
		{
			// Mirrors BackTop, taking just the receiver and forwarding to BackBottom.
			ToLua.CheckArgsCount(L, 1);
			UIGridView uIGridView = (UIGridView)ToLua.CheckObject<UIGridView>(L, 1);
			uIGridView.BackBottom();
			result = 0;
		
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RefreshViewItem(IntPtr L)
	{
        int result;
        try
		{
			// Takes only the grid; any redraw of visible items is done within RefreshViewItem.
			ToLua.CheckArgsCount(L, 1);
			UIGridView uIGridView = (UIGridView)ToLua.CheckObject<UIGridView>(L, 1);
			uIGridView.RefreshViewItem();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetArrangement(IntPtr L)
	{
        int result;
        try
		{
			ToLua.CheckArgsCount(L, 2);
			UIGridView uIGridView = (UIGridView)ToLua.CheckObject<UIGridView>(L, 1);
			// Arrangement arrives here as a plain Lua number cast to int. By contrast, the
			// arrangement field setter below requires an Arrangement enum value, so Lua code
			// holding a number uses this method.
			int arrangement = (int)LuaDLL.luaL_checknumber(L, 2);
			uIGridView.SetArrangement(arrangement);
			result = 0;
		
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetHorizontal(IntPtr L)
	{
        int result;
        try
		{
			ToLua.CheckArgsCount(L, 2);
			UIGridView uIGridView = (UIGridView)ToLua.CheckObject<UIGridView>(L, 1);
			// Same pattern as SetArrangement: a plain number here versus an enum value for the
			// horizontalAlign setter.
			int horizontalAlign = (int)LuaDLL.luaL_checknumber(L, 2);
			uIGridView.SetHorizontal(horizontalAlign);
			result = 0;
		
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetVerticle(IntPtr L)
	{
        int result;
        try
		{
			ToLua.CheckArgsCount(L, 2);
			UIGridView uIGridView = (UIGridView)ToLua.CheckObject<UIGridView>(L, 1);
			// SetVerticle keeps the C# method's spelling, which is also the Lua name registered
			// above. It takes a number, while the verticalAlign setter takes an enum value.
			int verticalAlign = (int)LuaDLL.luaL_checknumber(L, 2);
			uIGridView.SetVerticle(verticalAlign);
			result = 0;
		
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddChangeItemListener(IntPtr L)
	{
        int result;
        try
		{
			ToLua.CheckArgsCount(L, 2);
			UIGridView uIGridView = (UIGridView)ToLua.CheckObject<UIGridView>(L, 1);
			// CheckLuaFunction raises an error unless slot 2 is a Lua function and wraps it in a
			// LuaFunction reference. That reference is handed to UIGridView and not kept by this
			// callback.
			LuaFunction handle = ToLua.CheckLuaFunction(L, 2);
			uIGridView.AddChangeItemListener(handle);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
        int result;
        try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject is used instead of CheckObject so neither operand goes through a type
			// check. If a slot holds something other than a UnityEngine.Object, the cast throws
			// and the catch reports it.
			UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object y = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity overloads == on Object, so a destroyed component compares equal to null, and
			// two Lua wrappers of the same component compare equal.
			bool b = x == y;
			LuaDLL.lua_pushboolean(L, b);
			// Exactly one result, the boolean, is left on the stack.
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_arrangement(IntPtr L)
	{
        // obj is declared outside the try so the catch can pass it, together with the nil-value
        // message, to toluaL_exception. If slot 1 was nil, obj is still null and the message names
        // the field being read.
        object obj = null;
        int result;
        try
		{
			// Getters do no argument-count or type check. A wrong type in slot 1 fails at the cast
			// on the next line and is reported through the catch.
			obj = ToLua.ToObject(L, 1);
			UIGridView.Arrangement arrangement = ((UIGridView)obj).arrangement;
			// The enum is pushed as a ToLua enum value, the same form set_arrangement accepts
			// back.
			ToLua.Push(L, arrangement);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index arrangement on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_horizontalAlign(IntPtr L)
	{
        object obj = null;
        int result;
        try
		{
			obj = ToLua.ToObject(L, 1);
			UIGridView.HorizontalAlign horizontalAlign = ((UIGridView)obj).horizontalAlign;
			// Pushed as an enum value, the same form set_horizontalAlign accepts.
			ToLua.Push(L, horizontalAlign);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index horizontalAlign on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_verticalAlign(IntPtr L)
	{
        object obj = null;
        int result;
        try
		{
			obj = ToLua.ToObject(L, 1);
			UIGridView.VerticalAlign verticalAlign = ((UIGridView)obj).verticalAlign;
			// Pushed as an enum value, the same form set_verticalAlign accepts.
			ToLua.Push(L, verticalAlign);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index verticalAlign on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_viewPort(IntPtr L)
	{
        object obj = null;
        int result;
        try
		{
			obj = ToLua.ToObject(L, 1);
			Vector2 viewPort = ((UIGridView)obj).viewPort;
			// Vector2 is a struct, so Lua receives a copy; changing it in Lua does not affect the
			// component until it is assigned back through set_viewPort.
			ToLua.Push(L, viewPort);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index viewPort on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_rowSpace(IntPtr L)
	{
        object obj = null;
        int result;
        try
		{
			obj = ToLua.ToObject(L, 1);
			float rowSpace = ((UIGridView)obj).rowSpace;
			// The float is widened to double for Lua's number type. Widening is exact, so a value
			// read here and written back is unchanged.
			LuaDLL.lua_pushnumber(L, (double)rowSpace);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index rowSpace on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_columuSpace(IntPtr L)
	{
        object obj = null;
        int result;
        try
		{
			obj = ToLua.ToObject(L, 1);
			float columuSpace = ((UIGridView)obj).columuSpace;
			// Same exact float-to-double widening as rowSpace.
			LuaDLL.lua_pushnumber(L, (double)columuSpace);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index columuSpace on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_marginTop(IntPtr L)
	{
        object obj = null;
        int result;
        try
		{
			obj = ToLua.ToObject(L, 1);
			float marginTop = ((UIGridView)obj).marginTop;
			// Margins are pushed the same way as the spacing values, as doubles widened from
			// float.
			LuaDLL.lua_pushnumber(L, (double)marginTop);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index marginTop on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_marginBottom(IntPtr L)
	{
        object obj = null;
        int result;
        try
		{
			obj = ToLua.ToObject(L, 1);
			float marginBottom = ((UIGridView)obj).marginBottom;
			LuaDLL.lua_pushnumber(L, (double)marginBottom);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index marginBottom on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_marginLeft(IntPtr L)
	{
        object obj = null;
        int result;
        try
		{
			obj = ToLua.ToObject(L, 1);
			float marginLeft = ((UIGridView)obj).marginLeft;
			LuaDLL.lua_pushnumber(L, (double)marginLeft);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index marginLeft on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_marginRight(IntPtr L)
	{
        object obj = null;
        int result;
        try
		{
			obj = ToLua.ToObject(L, 1);
			float marginRight = ((UIGridView)obj).marginRight;
			LuaDLL.lua_pushnumber(L, (double)marginRight);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index marginRight on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_maxPerLine(IntPtr L)
	{
        object obj = null;
        int result;
        try
		{
			obj = ToLua.ToObject(L, 1);
			int maxPerLine = ((UIGridView)obj).maxPerLine;
			// The int is widened to long for lua_pushinteger, so every int value fits.
			LuaDLL.lua_pushinteger(L, (long)maxPerLine);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index maxPerLine on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_childCount(IntPtr L)
	{
        object obj = null;
        int result;
        try
		{
			obj = ToLua.ToObject(L, 1);
			int childCount = ((UIGridView)obj).childCount;
			// Reads the lower-case childCount member, not ChildCount, which get_ChildCount reads.
			LuaDLL.lua_pushinteger(L, (long)childCount);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index childCount on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_item(IntPtr L)
	{
        object obj = null;
        int result;
        try
		{
			obj = ToLua.ToObject(L, 1);
			GameObject item = ((UIGridView)obj).item;
			// PushSealed pushes the object with GameObject's own Lua type and does no lookup for a
			// more derived type, which is valid because GameObject is a sealed class.
			ToLua.PushSealed(L, item);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index item on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MaxPerLine(IntPtr L)
	{
        object obj = null;
        int result;
        try
		{
			obj = ToLua.ToObject(L, 1);
			// Reads the capitalised MaxPerLine member, not the maxPerLine field that
			// get_maxPerLine reads.
			int maxPerLine = ((UIGridView)obj).MaxPerLine;
			LuaDLL.lua_pushinteger(L, (long)maxPerLine);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index MaxPerLine on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Child(IntPtr L)
	{
        object obj = null;
        int result;
        try
		{
			obj = ToLua.ToObject(L, 1);
			// Reads Child, a separate member from item even though both are GameObjects.
			GameObject child = ((UIGridView)obj).Child;
			ToLua.PushSealed(L, child);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Child on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ChildCount(IntPtr L)
	{
        object obj = null;
        int result;
        try
		{
			obj = ToLua.ToObject(L, 1);
			// Reads the capitalised ChildCount, distinct from childCount.
			int childCount = ((UIGridView)obj).ChildCount;
			LuaDLL.lua_pushinteger(L, (long)childCount);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ChildCount on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ViewPort(IntPtr L)
	{
        object obj = null;
        int result;
        try
		{
			obj = ToLua.ToObject(L, 1);
			// Reads the capitalised ViewPort and, like get_viewPort, pushes a copy of the struct.
			Vector2 viewPort = ((UIGridView)obj).ViewPort;
			ToLua.Push(L, viewPort);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ViewPort on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_arrangement(IntPtr L)
	{
        object obj = null;
        int result;
        try
		{
			obj = ToLua.ToObject(L, 1);
			UIGridView uIGridView = (UIGridView)obj;
			// CheckObject with the enum type requires slot 2 to hold a value ToLua recognises as
			// Arrangement, such as one read from get_arrangement. Lua code holding a plain number
			// can call SetArrangement instead.
			UIGridView.Arrangement arrangement = (UIGridView.Arrangement)ToLua.CheckObject(L, 2, typeof(UIGridView.Arrangement));
			uIGridView.arrangement = arrangement;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index arrangement on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_horizontalAlign(IntPtr L)
	{
        object obj = null;
        int result;
        try
		{
			obj = ToLua.ToObject(L, 1);
			UIGridView uIGridView = (UIGridView)obj;
			// Same enum requirement as set_arrangement; SetHorizontal is the numeric alternative.
			UIGridView.HorizontalAlign horizontalAlign = (UIGridView.HorizontalAlign)ToLua.CheckObject(L, 2, typeof(UIGridView.HorizontalAlign));
			uIGridView.horizontalAlign = horizontalAlign;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index horizontalAlign on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_verticalAlign(IntPtr L)
	{
        object obj = null;
        int result;
        try
		{
			obj = ToLua.ToObject(L, 1);
			UIGridView uIGridView = (UIGridView)obj;
			// Same enum requirement as set_arrangement; SetVerticle is the numeric alternative.
			UIGridView.VerticalAlign verticalAlign = (UIGridView.VerticalAlign)ToLua.CheckObject(L, 2, typeof(UIGridView.VerticalAlign));
			uIGridView.verticalAlign = verticalAlign;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index verticalAlign on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_viewPort(IntPtr L)
	{
        object obj = null;
        int result;
        try
		{
			obj = ToLua.ToObject(L, 1);
			UIGridView uIGridView = (UIGridView)obj;
			// Uses the same ToVector2 conversion as SetViewPort but writes the field directly
			// rather than calling SetViewPort.
			Vector2 viewPort = ToLua.ToVector2(L, 2);
			uIGridView.viewPort = viewPort;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index viewPort on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_rowSpace(IntPtr L)
	{
        object obj = null;
        int result;
        try
		{
			obj = ToLua.ToObject(L, 1);
			UIGridView uIGridView = (UIGridView)obj;
			// The Lua double is narrowed to float, so digits beyond float precision are lost. For
			// example, 0.1 is stored as the nearest float value.
			float rowSpace = (float)LuaDLL.luaL_checknumber(L, 2);
			uIGridView.rowSpace = rowSpace;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index rowSpace on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_columuSpace(IntPtr L)
	{
        object obj = null;
        int result;
        try
		{
			obj = ToLua.ToObject(L, 1);
			UIGridView uIGridView = (UIGridView)obj;
			// Narrowed to float in the same way as rowSpace.
			float columuSpace = (float)LuaDLL.luaL_checknumber(L, 2);
			uIGridView.columuSpace = columuSpace;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index columuSpace on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_marginTop(IntPtr L)
	{
        object obj = null;
        int result;
        try
		{
			obj = ToLua.ToObject(L, 1);
			UIGridView uIGridView = (UIGridView)obj;
			// All four margin setters narrow the Lua double to float in the same way.
			float marginTop = (float)LuaDLL.luaL_checknumber(L, 2);
			uIGridView.marginTop = marginTop;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index marginTop on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_marginBottom(IntPtr L)
	{
        object obj = null;
        int result;
        try
		{
			obj = ToLua.ToObject(L, 1);
			UIGridView uIGridView = (UIGridView)obj;
			float marginBottom = (float)LuaDLL.luaL_checknumber(L, 2);
			uIGridView.marginBottom = marginBottom;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index marginBottom on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_marginLeft(IntPtr L)
	{
        object obj = null;
        int result;
        try
		{
			obj = ToLua.ToObject(L, 1);
			UIGridView uIGridView = (UIGridView)obj;
			float marginLeft = (float)LuaDLL.luaL_checknumber(L, 2);
			uIGridView.marginLeft = marginLeft;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index marginLeft on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_marginRight(IntPtr L)
	{
        object obj = null;
        int result;
        try
		{
			obj = ToLua.ToObject(L, 1);
			UIGridView uIGridView = (UIGridView)obj;
			float marginRight = (float)LuaDLL.luaL_checknumber(L, 2);
			uIGridView.marginRight = marginRight;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index marginRight on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_maxPerLine(IntPtr L)
	{
        object obj = null;
        int result;
        try
		{
			obj = ToLua.ToObject(L, 1);
			UIGridView uIGridView = (UIGridView)obj;
			// Truncated toward zero before assignment, so writing 2.9 stores 2. Unlike
			// SetMaxPerLine, this assigns the field directly.
			int maxPerLine = (int)LuaDLL.luaL_checknumber(L, 2);
			uIGridView.maxPerLine = maxPerLine;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index maxPerLine on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_childCount(IntPtr L)
	{
        object obj = null;
        int result;
        try
		{
			obj = ToLua.ToObject(L, 1);
			UIGridView uIGridView = (UIGridView)obj;
			// Truncated to int, then assigned directly to childCount. This differs from
			// SetChildCount, which also takes the active flag.
			int childCount = (int)LuaDLL.luaL_checknumber(L, 2);
			uIGridView.childCount = childCount;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index childCount on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_item(IntPtr L)
	{
        object obj = null;
        int result;
        try
		{
			obj = ToLua.ToObject(L, 1);
			UIGridView uIGridView = (UIGridView)obj;
			// CheckObject requires a GameObject in slot 2 before the value is stored in item.
			GameObject item = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			uIGridView.item = item;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index item on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_MaxPerLine(IntPtr L)
	{
        object obj = null;
        int result;
        try
		{
			obj = ToLua.ToObject(L, 1);
			UIGridView uIGridView = (UIGridView)obj;
			int maxPerLine = (int)LuaDLL.luaL_checknumber(L, 2);
			// Assigns the capitalised MaxPerLine, with the same truncation as set_maxPerLine.
			uIGridView.MaxPerLine = maxPerLine;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index MaxPerLine on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Child(IntPtr L)
	{
        object obj = null;
        int result;
        try
		{
			obj = ToLua.ToObject(L, 1);
			UIGridView uIGridView = (UIGridView)obj;
			GameObject child = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			// Requires a GameObject, as set_item does, but stores it in Child.
			uIGridView.Child = child;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Child on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ChildCount(IntPtr L)
	{
        object obj = null;
        int result;
        try
		{
			obj = ToLua.ToObject(L, 1);
			UIGridView uIGridView = (UIGridView)obj;
			int childCount = (int)LuaDLL.luaL_checknumber(L, 2);
			// Assigns the capitalised ChildCount after the usual truncation to int.
			uIGridView.ChildCount = childCount;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ChildCount on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ViewPort(IntPtr L)
	{
        object obj = null;
        int result;
        try
		{
			obj = ToLua.ToObject(L, 1);
			UIGridView uIGridView = (UIGridView)obj;
			Vector2 viewPort = ToLua.ToVector2(L, 2);
			// Converts with ToVector2 as set_viewPort does, but assigns the capitalised ViewPort
			// member.
			uIGridView.ViewPort = viewPort;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ViewPort on a nil value");
		}
		return result;
	}
}
