// Factory, Check and Push methods for the delegate types that
// DelegateFactory.EngineUIAndSpineAnimation.cs and DelegateFactory.SpineRendererXassetAndTweens.cs
// do not cover.
using System;
using LuaInterface;

public partial class DelegateFactory
{
	/// <summary>
	/// Builds an Action that forwards to the Lua function func. The flag argument picks the wrapper
	/// method, and self is not used at all when flag is false. Every call makes a fresh wrapper
	/// object, so two delegates built from the same func are unequal under delegate equality. This
	/// matters when one of them is later removed from an event with -=.
	/// </summary>
	public Action System_Action(LuaFunction func, LuaTable self, System.Boolean flag)
	{
		// A null func still yields a callable delegate, an empty body, so callers can invoke or
		// subscribe the result without first testing it for null.
		if (func == null)
		{
			return delegate ()
			{
			};
		}

		// With flag false, the delegate binds the wrapper's Call, and the wrapper holds only func.
		// With flag true, it binds CallWithSelf on a wrapper built with both func and self.
		if (!flag)
		{
			DelegateFactory.System_Action_Event target = new DelegateFactory.System_Action_Event(func);
			Action result = new Action(target.Call);
			// A delegate's MethodInfo can only be read once the delegate exists. So the wrapper is
			// built first and then told which of its own methods, Call or CallWithSelf, the
			// delegate targets.
			target.method = result.Method;
			return result;
		}
		else
		{
			DelegateFactory.System_Action_Event target = new DelegateFactory.System_Action_Event(func, self);
			Action result = new Action(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Reports whether the Lua value at stack index pos can be taken as an Action. The test itself
	/// is done by TypeChecker.CheckDelegateType; this method only supplies the Action type object.
	/// </summary>
	private Boolean Check_System_Action(IntPtr L, Int32 pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Action), L, pos);
	}

	/// <summary>
	/// Puts the delegate o on the Lua stack of state L through ToLua.Push. The overload is chosen
	/// at compile time from the static type of o.
	/// </summary>
	private void Push_System_Action(IntPtr L, Action o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Same construction as System_Action, but for UnityEngine.Events.UnityAction. That is a
	/// separate delegate type with the same no-argument shape, and C# does not convert one delegate
	/// type into another. So an Action built above cannot be used where a UnityAction is required,
	/// and this type needs its own factory.
	/// </summary>
	public UnityEngine.Events.UnityAction UnityEngine_Events_UnityAction(LuaFunction func, LuaTable self, System.Boolean flag)
	{
		// Without a Lua function, the result is an empty UnityAction rather than null, so adding
		// it to a UnityEvent listener list is still valid.
		if (func == null)
		{
			return delegate ()
			{
			};
		}

		if (!flag)
		{
			DelegateFactory.UnityEngine_Events_UnityAction_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_Event(func);
			UnityEngine.Events.UnityAction result = new UnityEngine.Events.UnityAction(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			// In this branch, self is kept by the wrapper for CallWithSelf. In the other branch it
			// is dropped.
			DelegateFactory.UnityEngine_Events_UnityAction_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_Event(func, self);
			UnityEngine.Events.UnityAction result = new UnityEngine.Events.UnityAction(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Type test for UnityAction values at stack index pos, passing the UnityAction type rather
	/// than Action.
	/// </summary>
	private Boolean Check_UnityEngine_Events_UnityAction(IntPtr L, Int32 pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction), L, pos);
	}

	/// <summary>
	/// Pushes a UnityAction on the stack of L, through the same ToLua.Push call as the Action
	/// version.
	/// </summary>
	private void Push_UnityEngine_Events_UnityAction(IntPtr L, UnityEngine.Events.UnityAction o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Wraps func as a Predicate&lt;int&gt;. This lets Lua code supply the test for members such as
	/// List&lt;int&gt;.FindAll or RemoveAll that take this delegate type.
	/// </summary>
	public Predicate<System.Int32> System_Predicate_int(LuaFunction func, LuaTable self, System.Boolean flag)
	{
		if (func == null)
		{
			// With no Lua function, the predicate answers false for every input, for example 5
			// gives false. A FindAll through it therefore returns an empty list, and a RemoveAll
			// removes nothing.
			return delegate (System.Int32 param0)
			{
				return false;
			};
		}

		if (!flag)
		{
			// Plain wrapper: its Call receives the int argument and must produce the bool the
			// predicate returns.
			DelegateFactory.System_Predicate_int_Event target = new DelegateFactory.System_Predicate_int_Event(func);
			Predicate<System.Int32> result = new Predicate<System.Int32>(target.Call);
			// The recorded MethodInfo is the wrapper's Call here, or CallWithSelf in the branch
			// below, never the Predicate type's Invoke.
			target.method = result.Method;
			return result;
		}
		else
		{
			DelegateFactory.System_Predicate_int_Event target = new DelegateFactory.System_Predicate_int_Event(func, self);
			Predicate<System.Int32> result = new Predicate<System.Int32>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Accepts the Lua value at pos only if TypeChecker finds it usable as Predicate&lt;int&gt;.
	/// </summary>
	private Boolean Check_System_Predicate_int(IntPtr L, Int32 pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Predicate<System.Int32>), L, pos);
	}

	/// <summary>
	/// Sends a Predicate&lt;int&gt; back to Lua on the stack of L.
	/// </summary>
	private void Push_System_Predicate_int(IntPtr L, Predicate<System.Int32> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Factory for Action&lt;int&gt;, the single-int callback. It follows the same null, plain and
	/// self-bound paths as the other factories here.
	/// </summary>
	public Action<System.Int32> System_Action_int(LuaFunction func, LuaTable self, System.Boolean flag)
	{
		if (func == null)
		{
			// Empty body: the int argument is accepted and ignored.
			return delegate (System.Int32 param0)
			{
			};
		}

		// When flag is false, any self passed in is discarded and only func is kept.
		if (!flag)
		{
			DelegateFactory.System_Action_int_Event target = new DelegateFactory.System_Action_int_Event(func);
			Action<System.Int32> result = new Action<System.Int32>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			DelegateFactory.System_Action_int_Event target = new DelegateFactory.System_Action_int_Event(func, self);
			Action<System.Int32> result = new Action<System.Int32>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Type test for Action&lt;int&gt; at stack index pos.
	/// </summary>
	private Boolean Check_System_Action_int(IntPtr L, Int32 pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Action<System.Int32>), L, pos);
	}

	/// <summary>
	/// Pushes an Action&lt;int&gt; for L.
	/// </summary>
	private void Push_System_Action_int(IntPtr L, Action<System.Int32> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Wraps func as a Comparison&lt;int&gt;. The result follows the usual sign rule: negative when
	/// the first argument orders first, zero when equal, positive otherwise.
	/// </summary>
	public Comparison<System.Int32> System_Comparison_int(LuaFunction func, LuaTable self, System.Boolean flag)
	{
		if (func == null)
		{
			// A null func gives a comparison that returns 0 for every pair, for example (3, 8)
			// gives 0, so all elements count as equal. A List<int>.Sort driven by it leaves the
			// order unspecified, because that sort is not stable.
			return delegate (System.Int32 param0, System.Int32 param1)
			{
				return 0;
			};
		}

		if (!flag)
		{
			// The plain wrapper's Call receives both ints and must return the comparison result.
			DelegateFactory.System_Comparison_int_Event target = new DelegateFactory.System_Comparison_int_Event(func);
			Comparison<System.Int32> result = new Comparison<System.Int32>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			DelegateFactory.System_Comparison_int_Event target = new DelegateFactory.System_Comparison_int_Event(func, self);
			Comparison<System.Int32> result = new Comparison<System.Int32>(target.CallWithSelf);
			// Here the recorded method is CallWithSelf, bound on a wrapper that also carries self.
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Type test for Comparison&lt;int&gt;. A value accepted here is not automatically accepted as
	/// a Func&lt;int, int, int&gt;, because the delegate types differ.
	/// </summary>
	private Boolean Check_System_Comparison_int(IntPtr L, Int32 pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Comparison<System.Int32>), L, pos);
	}

	/// <summary>
	/// Pushes a Comparison&lt;int&gt; to L.
	/// </summary>
	private void Push_System_Comparison_int(IntPtr L, Comparison<System.Int32> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Factory for Func&lt;int, int&gt;, a one-argument int mapping supplied by Lua.
	/// </summary>
	public Func<System.Int32, System.Int32> System_Func_int_int(LuaFunction func, LuaTable self, System.Boolean flag)
	{
		if (func == null)
		{
			// With no function, every input maps to 0, for example 7 gives 0 and -3 gives 0.
			return delegate (System.Int32 param0)
			{
				return 0;
			};
		}

		// flag false means the Lua function is called without self.
		if (!flag)
		{
			DelegateFactory.System_Func_int_int_Event target = new DelegateFactory.System_Func_int_int_Event(func);
			Func<System.Int32, System.Int32> result = new Func<System.Int32, System.Int32>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			DelegateFactory.System_Func_int_int_Event target = new DelegateFactory.System_Func_int_int_Event(func, self);
			Func<System.Int32, System.Int32> result = new Func<System.Int32, System.Int32>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Checks the value at pos against Func&lt;int, int&gt;.
	/// </summary>
	private Boolean Check_System_Func_int_int(IntPtr L, Int32 pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Func<System.Int32, System.Int32>), L, pos);
	}

	/// <summary>
	/// Pushes a Func&lt;int, int&gt; onto the stack of L.
	/// </summary>
	private void Push_System_Func_int_int(IntPtr L, Func<System.Int32, System.Int32> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Builds an Action&lt;xasset.Asset&gt; around func, so a Lua function can receive an
	/// xasset.Asset instance as its one argument.
	/// </summary>
	public Action<xasset.Asset> System_Action_xasset_Asset(LuaFunction func, LuaTable self, System.Boolean flag)
	{
		if (func == null)
		{
			// The no-op version ignores the xasset.Asset it receives.
			return delegate (xasset.Asset param0)
			{
			};
		}

		// The same two wrapper choices as above, with the wrapper type specific to
		// Action<xasset.Asset>.
		if (!flag)
		{
			DelegateFactory.System_Action_xasset_Asset_Event target = new DelegateFactory.System_Action_xasset_Asset_Event(func);
			Action<xasset.Asset> result = new Action<xasset.Asset>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			DelegateFactory.System_Action_xasset_Asset_Event target = new DelegateFactory.System_Action_xasset_Asset_Event(func, self);
			Action<xasset.Asset> result = new Action<xasset.Asset>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Type test for Action&lt;xasset.Asset&gt; at index pos.
	/// </summary>
	private Boolean Check_System_Action_xasset_Asset(IntPtr L, Int32 pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Action<xasset.Asset>), L, pos);
	}

	/// <summary>
	/// Pushes an Action&lt;xasset.Asset&gt; on the stack of L.
	/// </summary>
	private void Push_System_Action_xasset_Asset(IntPtr L, Action<xasset.Asset> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Factory for a two-argument callback taking an xasset.ClearFiles and a string, in that order.
	/// </summary>
	public Action<xasset.ClearFiles, System.String> System_Action_xasset_ClearFiles_string(LuaFunction func, LuaTable self, System.Boolean flag)
	{
		if (func == null)
		{
			// Null func gives a body that discards both the xasset.ClearFiles and the string.
			return delegate (xasset.ClearFiles param0, System.String param1)
			{
			};
		}

		if (!flag)
		{
			DelegateFactory.System_Action_xasset_ClearFiles_string_Event target = new DelegateFactory.System_Action_xasset_ClearFiles_string_Event(func);
			Action<xasset.ClearFiles, System.String> result = new Action<xasset.ClearFiles, System.String>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			// The self-bound wrapper keeps func and self together for CallWithSelf.
			DelegateFactory.System_Action_xasset_ClearFiles_string_Event target = new DelegateFactory.System_Action_xasset_ClearFiles_string_Event(func, self);
			Action<xasset.ClearFiles, System.String> result = new Action<xasset.ClearFiles, System.String>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Checks the value at pos for Action&lt;xasset.ClearFiles, string&gt;. The argument order is
	/// part of the type, so Action&lt;string, xasset.ClearFiles&gt; would not match.
	/// </summary>
	private Boolean Check_System_Action_xasset_ClearFiles_string(IntPtr L, Int32 pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Action<xasset.ClearFiles, System.String>), L, pos);
	}

	/// <summary>
	/// Pushes the two-argument Action for L.
	/// </summary>
	private void Push_System_Action_xasset_ClearFiles_string(IntPtr L, Action<xasset.ClearFiles, System.String> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Builds an Action&lt;xasset.Operation&gt; from a Lua function, following the same path as the
	/// xasset.Asset factory.
	/// </summary>
	public Action<xasset.Operation> System_Action_xasset_Operation(LuaFunction func, LuaTable self, System.Boolean flag)
	{
		if (func == null)
		{
			// Empty handler when no Lua function is supplied.
			return delegate (xasset.Operation param0)
			{
			};
		}

		if (!flag)
		{
			DelegateFactory.System_Action_xasset_Operation_Event target = new DelegateFactory.System_Action_xasset_Operation_Event(func);
			Action<xasset.Operation> result = new Action<xasset.Operation>(target.Call);
			// The delegate already points at target.Call, and the wrapper is now told so.
			target.method = result.Method;
			return result;
		}
		else
		{
			DelegateFactory.System_Action_xasset_Operation_Event target = new DelegateFactory.System_Action_xasset_Operation_Event(func, self);
			Action<xasset.Operation> result = new Action<xasset.Operation>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Type test for Action&lt;xasset.Operation&gt;.
	/// </summary>
	private Boolean Check_System_Action_xasset_Operation(IntPtr L, Int32 pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Action<xasset.Operation>), L, pos);
	}

	/// <summary>
	/// Pushes an Action&lt;xasset.Operation&gt; onto the stack of L.
	/// </summary>
	private void Push_System_Action_xasset_Operation(IntPtr L, Action<xasset.Operation> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Factory for Action&lt;xasset.Scene&gt;. It is unrelated to the
	/// UnityEngine.SceneManagement.Scene factories below, which use a different Scene type.
	/// </summary>
	public Action<xasset.Scene> System_Action_xasset_Scene(LuaFunction func, LuaTable self, System.Boolean flag)
	{
		if (func == null)
		{
			// No-op body for a missing Lua function.
			return delegate (xasset.Scene param0)
			{
			};
		}

		if (!flag)
		{
			DelegateFactory.System_Action_xasset_Scene_Event target = new DelegateFactory.System_Action_xasset_Scene_Event(func);
			Action<xasset.Scene> result = new Action<xasset.Scene>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			DelegateFactory.System_Action_xasset_Scene_Event target = new DelegateFactory.System_Action_xasset_Scene_Event(func, self);
			Action<xasset.Scene> result = new Action<xasset.Scene>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Checks against Action&lt;xasset.Scene&gt; only. A
	/// UnityAction&lt;UnityEngine.SceneManagement.Scene&gt; is a different type.
	/// </summary>
	private Boolean Check_System_Action_xasset_Scene(IntPtr L, Int32 pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Action<xasset.Scene>), L, pos);
	}

	/// <summary>
	/// Pushes an Action&lt;xasset.Scene&gt; for L.
	/// </summary>
	private void Push_System_Action_xasset_Scene(IntPtr L, Action<xasset.Scene> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Builds a UnityAction taking a Scene and a LoadSceneMode. This is the same parameter list as
	/// UnityEngine's SceneManager.sceneLoaded event, so the result can be added to it.
	/// </summary>
	public UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode> UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode(LuaFunction func, LuaTable self, System.Boolean flag)
	{
		if (func == null)
		{
			// A null func yields an empty handler, so subscribing it never fails for lack of a
			// function.
			return delegate (UnityEngine.SceneManagement.Scene param0, UnityEngine.SceneManagement.LoadSceneMode param1)
			{
			};
		}

		if (!flag)
		{
			// Wrapper without self; Call will receive the Scene and the LoadSceneMode.
			DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event(func);
			UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode> result = new UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event(func, self);
			UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode> result = new UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Type test for UnityAction&lt;Scene, LoadSceneMode&gt; at pos.
	/// </summary>
	private Boolean Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode(IntPtr L, Int32 pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>), L, pos);
	}

	/// <summary>
	/// Pushes the two-argument scene UnityAction onto the stack of L.
	/// </summary>
	private void Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode(IntPtr L, UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Factory for UnityAction&lt;Scene&gt;, the one-scene shape that SceneManager.sceneUnloaded
	/// uses.
	/// </summary>
	public UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene> UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene(LuaFunction func, LuaTable self, System.Boolean flag)
	{
		if (func == null)
		{
			// Empty body that ignores the Scene.
			return delegate (UnityEngine.SceneManagement.Scene param0)
			{
			};
		}

		if (!flag)
		{
			DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event(func);
			UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene> result = new UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			// The self-bound variant, so the Lua function also receives self when called through
			// CallWithSelf.
			DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event(func, self);
			UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene> result = new UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Checks the value at pos for UnityAction&lt;Scene&gt;.
	/// </summary>
	private Boolean Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene(IntPtr L, Int32 pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>), L, pos);
	}

	/// <summary>
	/// Pushes a UnityAction&lt;Scene&gt; for L.
	/// </summary>
	private void Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene(IntPtr L, UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Factory for UnityAction&lt;Scene, Scene&gt;, the two-scene shape of
	/// SceneManager.activeSceneChanged.
	/// </summary>
	public UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene> UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene(LuaFunction func, LuaTable self, System.Boolean flag)
	{
		if (func == null)
		{
			// A missing Lua function gives a handler that ignores both scenes.
			return delegate (UnityEngine.SceneManagement.Scene param0, UnityEngine.SceneManagement.Scene param1)
			{
			};
		}

		// When flag is false, only func goes into the wrapper.
		if (!flag)
		{
			DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event(func);
			UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene> result = new UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event(func, self);
			UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene> result = new UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Type test for UnityAction&lt;Scene, Scene&gt;.
	/// </summary>
	private Boolean Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene(IntPtr L, Int32 pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>), L, pos);
	}

	/// <summary>
	/// Pushes the two-scene UnityAction on the stack of L.
	/// </summary>
	private void Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene(IntPtr L, UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Wraps func as Application.AdvertisingIdentifierCallback. That delegate takes two strings
	/// with a bool between them, and every call passes all three on to the wrapper.
	/// </summary>
	public UnityEngine.Application.AdvertisingIdentifierCallback UnityEngine_Application_AdvertisingIdentifierCallback(LuaFunction func, LuaTable self, System.Boolean flag)
	{
		if (func == null)
		{
			// With no Lua function, the callback accepts and ignores all three arguments.
			return delegate (System.String param0, System.Boolean param1, System.String param2)
			{
			};
		}

		if (!flag)
		{
			// Plain wrapper; Call receives the string, bool and string in delegate order.
			DelegateFactory.UnityEngine_Application_AdvertisingIdentifierCallback_Event target = new DelegateFactory.UnityEngine_Application_AdvertisingIdentifierCallback_Event(func);
			UnityEngine.Application.AdvertisingIdentifierCallback result = new UnityEngine.Application.AdvertisingIdentifierCallback(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			DelegateFactory.UnityEngine_Application_AdvertisingIdentifierCallback_Event target = new DelegateFactory.UnityEngine_Application_AdvertisingIdentifierCallback_Event(func, self);
			UnityEngine.Application.AdvertisingIdentifierCallback result = new UnityEngine.Application.AdvertisingIdentifierCallback(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Checks against the nested delegate type Application.AdvertisingIdentifierCallback.
	/// </summary>
	private Boolean Check_UnityEngine_Application_AdvertisingIdentifierCallback(IntPtr L, Int32 pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.AdvertisingIdentifierCallback), L, pos);
	}

	/// <summary>
	/// Pushes the callback for L.
	/// </summary>
	private void Push_UnityEngine_Application_AdvertisingIdentifierCallback(IntPtr L, UnityEngine.Application.AdvertisingIdentifierCallback o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Factory for Application.LowMemoryCallback, a nested UnityEngine delegate with no parameters.
	/// </summary>
	public UnityEngine.Application.LowMemoryCallback UnityEngine_Application_LowMemoryCallback(LuaFunction func, LuaTable self, System.Boolean flag)
	{
		if (func == null)
		{
			// Empty body when no function is supplied, so it can still be subscribed safely.
			return delegate ()
			{
			};
		}

		if (!flag)
		{
			DelegateFactory.UnityEngine_Application_LowMemoryCallback_Event target = new DelegateFactory.UnityEngine_Application_LowMemoryCallback_Event(func);
			UnityEngine.Application.LowMemoryCallback result = new UnityEngine.Application.LowMemoryCallback(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			// With flag true, self travels with func in the wrapper.
			DelegateFactory.UnityEngine_Application_LowMemoryCallback_Event target = new DelegateFactory.UnityEngine_Application_LowMemoryCallback_Event(func, self);
			UnityEngine.Application.LowMemoryCallback result = new UnityEngine.Application.LowMemoryCallback(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Type test for Application.LowMemoryCallback. It is not interchangeable with Action despite
	/// having the same shape.
	/// </summary>
	private Boolean Check_UnityEngine_Application_LowMemoryCallback(IntPtr L, Int32 pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.LowMemoryCallback), L, pos);
	}

	/// <summary>
	/// Pushes a LowMemoryCallback onto the stack of L.
	/// </summary>
	private void Push_UnityEngine_Application_LowMemoryCallback(IntPtr L, UnityEngine.Application.LowMemoryCallback o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Wraps func as Application.LogCallback, whose arguments are two strings followed by a
	/// UnityEngine.LogType.
	/// </summary>
	public UnityEngine.Application.LogCallback UnityEngine_Application_LogCallback(LuaFunction func, LuaTable self, System.Boolean flag)
	{
		if (func == null)
		{
			// No-op version that ignores both strings and the LogType.
			return delegate (System.String param0, System.String param1, UnityEngine.LogType param2)
			{
			};
		}

		if (!flag)
		{
			// Call on the plain wrapper gets the three log arguments unchanged.
			DelegateFactory.UnityEngine_Application_LogCallback_Event target = new DelegateFactory.UnityEngine_Application_LogCallback_Event(func);
			UnityEngine.Application.LogCallback result = new UnityEngine.Application.LogCallback(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			DelegateFactory.UnityEngine_Application_LogCallback_Event target = new DelegateFactory.UnityEngine_Application_LogCallback_Event(func, self);
			UnityEngine.Application.LogCallback result = new UnityEngine.Application.LogCallback(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Checks the value at pos for Application.LogCallback.
	/// </summary>
	private Boolean Check_UnityEngine_Application_LogCallback(IntPtr L, Int32 pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.LogCallback), L, pos);
	}

	/// <summary>
	/// Pushes a LogCallback to L.
	/// </summary>
	private void Push_UnityEngine_Application_LogCallback(IntPtr L, UnityEngine.Application.LogCallback o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Factory for Action&lt;bool&gt;.
	/// </summary>
	public Action<System.Boolean> System_Action_bool(LuaFunction func, LuaTable self, System.Boolean flag)
	{
		if (func == null)
		{
			// With no Lua function, the bool passed in is dropped.
			return delegate (System.Boolean param0)
			{
			};
		}

		if (!flag)
		{
			DelegateFactory.System_Action_bool_Event target = new DelegateFactory.System_Action_bool_Event(func);
			Action<System.Boolean> result = new Action<System.Boolean>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			// Self-bound variant for Action<bool>.
			DelegateFactory.System_Action_bool_Event target = new DelegateFactory.System_Action_bool_Event(func, self);
			Action<System.Boolean> result = new Action<System.Boolean>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Type test for Action&lt;bool&gt; at pos.
	/// </summary>
	private Boolean Check_System_Action_bool(IntPtr L, Int32 pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Action<System.Boolean>), L, pos);
	}

	/// <summary>
	/// Pushes an Action&lt;bool&gt; for L.
	/// </summary>
	private void Push_System_Action_bool(IntPtr L, Action<System.Boolean> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Factory for Action&lt;string&gt;.
	/// </summary>
	public Action<System.String> System_Action_string(LuaFunction func, LuaTable self, System.Boolean flag)
	{
		if (func == null)
		{
			// Empty handler that ignores its string, including a null one.
			return delegate (System.String param0)
			{
			};
		}

		if (!flag)
		{
			// Wrapper holding only func, reached through Call.
			DelegateFactory.System_Action_string_Event target = new DelegateFactory.System_Action_string_Event(func);
			Action<System.String> result = new Action<System.String>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			DelegateFactory.System_Action_string_Event target = new DelegateFactory.System_Action_string_Event(func, self);
			Action<System.String> result = new Action<System.String>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Checks the value at pos for Action&lt;string&gt;.
	/// </summary>
	private Boolean Check_System_Action_string(IntPtr L, Int32 pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Action<System.String>), L, pos);
	}

	/// <summary>
	/// Pushes an Action&lt;string&gt; onto the stack of L.
	/// </summary>
	private void Push_System_Action_string(IntPtr L, Action<System.String> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Builds a DOTween DOSetter&lt;int&gt;, the delegate through which DOTween writes each tweened
	/// value back. Here the write is performed by the Lua function.
	/// </summary>
	public DG.Tweening.Core.DOSetter<System.Int32> DG_Tweening_Core_DOSetter_int(LuaFunction func, LuaTable self, System.Boolean flag)
	{
		if (func == null)
		{
			// Null func gives a setter that discards every value, so a tween driven by it runs
			// without changing anything.
			return delegate (System.Int32 param0)
			{
			};
		}

		if (!flag)
		{
			// Plain wrapper; Call receives each int value that the tween produces.
			DelegateFactory.DG_Tweening_Core_DOSetter_int_Event target = new DelegateFactory.DG_Tweening_Core_DOSetter_int_Event(func);
			DG.Tweening.Core.DOSetter<System.Int32> result = new DG.Tweening.Core.DOSetter<System.Int32>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			DelegateFactory.DG_Tweening_Core_DOSetter_int_Event target = new DelegateFactory.DG_Tweening_Core_DOSetter_int_Event(func, self);
			DG.Tweening.Core.DOSetter<System.Int32> result = new DG.Tweening.Core.DOSetter<System.Int32>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Type test for DOSetter&lt;int&gt;.
	/// </summary>
	private Boolean Check_DG_Tweening_Core_DOSetter_int(IntPtr L, Int32 pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<System.Int32>), L, pos);
	}

	/// <summary>
	/// Pushes a DOSetter&lt;int&gt; for L.
	/// </summary>
	private void Push_DG_Tweening_Core_DOSetter_int(IntPtr L, DG.Tweening.Core.DOSetter<System.Int32> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Builds a DOGetter&lt;uint&gt;, the delegate DOTween calls to read the current value, with
	/// Lua supplying the number.
	/// </summary>
	public DG.Tweening.Core.DOGetter<System.UInt32> DG_Tweening_Core_DOGetter_uint(LuaFunction func, LuaTable self, System.Boolean flag)
	{
		if (func == null)
		{
			// Without a Lua function the getter always reports 0. A tween that reads its start
			// value through it therefore starts from 0.
			return delegate ()
			{
				// The int constant 0 converts implicitly to the uint return type.
				return 0;
			};
		}

		if (!flag)
		{
			DelegateFactory.DG_Tweening_Core_DOGetter_uint_Event target = new DelegateFactory.DG_Tweening_Core_DOGetter_uint_Event(func);
			DG.Tweening.Core.DOGetter<System.UInt32> result = new DG.Tweening.Core.DOGetter<System.UInt32>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			// In the self-bound branch, the wrapper keeps self for CallWithSelf.
			DelegateFactory.DG_Tweening_Core_DOGetter_uint_Event target = new DelegateFactory.DG_Tweening_Core_DOGetter_uint_Event(func, self);
			DG.Tweening.Core.DOGetter<System.UInt32> result = new DG.Tweening.Core.DOGetter<System.UInt32>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Type test for DOGetter&lt;uint&gt;.
	/// </summary>
	private Boolean Check_DG_Tweening_Core_DOGetter_uint(IntPtr L, Int32 pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<System.UInt32>), L, pos);
	}

	/// <summary>
	/// Pushes a DOGetter&lt;uint&gt; onto the stack of L.
	/// </summary>
	private void Push_DG_Tweening_Core_DOGetter_uint(IntPtr L, DG.Tweening.Core.DOGetter<System.UInt32> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Setter counterpart for uint values, built the same way as the int setter.
	/// </summary>
	public DG.Tweening.Core.DOSetter<System.UInt32> DG_Tweening_Core_DOSetter_uint(LuaFunction func, LuaTable self, System.Boolean flag)
	{
		if (func == null)
		{
			// With no Lua function, each uint written is discarded.
			return delegate (System.UInt32 param0)
			{
			};
		}

		if (!flag)
		{
			DelegateFactory.DG_Tweening_Core_DOSetter_uint_Event target = new DelegateFactory.DG_Tweening_Core_DOSetter_uint_Event(func);
			DG.Tweening.Core.DOSetter<System.UInt32> result = new DG.Tweening.Core.DOSetter<System.UInt32>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			DelegateFactory.DG_Tweening_Core_DOSetter_uint_Event target = new DelegateFactory.DG_Tweening_Core_DOSetter_uint_Event(func, self);
			DG.Tweening.Core.DOSetter<System.UInt32> result = new DG.Tweening.Core.DOSetter<System.UInt32>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Checks the value at pos for DOSetter&lt;uint&gt;, which is distinct from
	/// DOSetter&lt;int&gt;.
	/// </summary>
	private Boolean Check_DG_Tweening_Core_DOSetter_uint(IntPtr L, Int32 pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<System.UInt32>), L, pos);
	}

	/// <summary>
	/// Pushes a DOSetter&lt;uint&gt; for L.
	/// </summary>
	private void Push_DG_Tweening_Core_DOSetter_uint(IntPtr L, DG.Tweening.Core.DOSetter<System.UInt32> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Getter factory for long values.
	/// </summary>
	public DG.Tweening.Core.DOGetter<System.Int64> DG_Tweening_Core_DOGetter_long(LuaFunction func, LuaTable self, System.Boolean flag)
	{
		if (func == null)
		{
			// Null func gives a getter that returns 0 as a long.
			return delegate ()
			{
				return 0;
			};
		}

		if (!flag)
		{
			// Plain wrapper; its Call must yield the long the getter returns.
			DelegateFactory.DG_Tweening_Core_DOGetter_long_Event target = new DelegateFactory.DG_Tweening_Core_DOGetter_long_Event(func);
			DG.Tweening.Core.DOGetter<System.Int64> result = new DG.Tweening.Core.DOGetter<System.Int64>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			DelegateFactory.DG_Tweening_Core_DOGetter_long_Event target = new DelegateFactory.DG_Tweening_Core_DOGetter_long_Event(func, self);
			DG.Tweening.Core.DOGetter<System.Int64> result = new DG.Tweening.Core.DOGetter<System.Int64>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Type test for DOGetter&lt;long&gt;.
	/// </summary>
	private Boolean Check_DG_Tweening_Core_DOGetter_long(IntPtr L, Int32 pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<System.Int64>), L, pos);
	}

	/// <summary>
	/// Pushes a DOGetter&lt;long&gt; to L.
	/// </summary>
	private void Push_DG_Tweening_Core_DOGetter_long(IntPtr L, DG.Tweening.Core.DOGetter<System.Int64> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Setter factory for long values.
	/// </summary>
	public DG.Tweening.Core.DOSetter<System.Int64> DG_Tweening_Core_DOSetter_long(LuaFunction func, LuaTable self, System.Boolean flag)
	{
		if (func == null)
		{
			// Ignores each long written when func is null.
			return delegate (System.Int64 param0)
			{
			};
		}

		if (!flag)
		{
			DelegateFactory.DG_Tweening_Core_DOSetter_long_Event target = new DelegateFactory.DG_Tweening_Core_DOSetter_long_Event(func);
			DG.Tweening.Core.DOSetter<System.Int64> result = new DG.Tweening.Core.DOSetter<System.Int64>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			DelegateFactory.DG_Tweening_Core_DOSetter_long_Event target = new DelegateFactory.DG_Tweening_Core_DOSetter_long_Event(func, self);
			DG.Tweening.Core.DOSetter<System.Int64> result = new DG.Tweening.Core.DOSetter<System.Int64>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Checks the value at pos for DOSetter&lt;long&gt;.
	/// </summary>
	private Boolean Check_DG_Tweening_Core_DOSetter_long(IntPtr L, Int32 pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<System.Int64>), L, pos);
	}

	/// <summary>
	/// Pushes a DOSetter&lt;long&gt; onto the stack of L.
	/// </summary>
	private void Push_DG_Tweening_Core_DOSetter_long(IntPtr L, DG.Tweening.Core.DOSetter<System.Int64> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Getter factory for ulong values.
	/// </summary>
	public DG.Tweening.Core.DOGetter<System.UInt64> DG_Tweening_Core_DOGetter_ulong(LuaFunction func, LuaTable self, System.Boolean flag)
	{
		if (func == null)
		{
			// Reports 0 for every read when there is no Lua function. The int constant converts
			// implicitly to ulong.
			return delegate ()
			{
				return 0;
			};
		}

		if (!flag)
		{
			DelegateFactory.DG_Tweening_Core_DOGetter_ulong_Event target = new DelegateFactory.DG_Tweening_Core_DOGetter_ulong_Event(func);
			DG.Tweening.Core.DOGetter<System.UInt64> result = new DG.Tweening.Core.DOGetter<System.UInt64>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			DelegateFactory.DG_Tweening_Core_DOGetter_ulong_Event target = new DelegateFactory.DG_Tweening_Core_DOGetter_ulong_Event(func, self);
			DG.Tweening.Core.DOGetter<System.UInt64> result = new DG.Tweening.Core.DOGetter<System.UInt64>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Type test for DOGetter&lt;ulong&gt;.
	/// </summary>
	private Boolean Check_DG_Tweening_Core_DOGetter_ulong(IntPtr L, Int32 pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<System.UInt64>), L, pos);
	}

	/// <summary>
	/// Pushes a DOGetter&lt;ulong&gt; for L.
	/// </summary>
	private void Push_DG_Tweening_Core_DOGetter_ulong(IntPtr L, DG.Tweening.Core.DOGetter<System.UInt64> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Setter factory for ulong values.
	/// </summary>
	public DG.Tweening.Core.DOSetter<System.UInt64> DG_Tweening_Core_DOSetter_ulong(LuaFunction func, LuaTable self, System.Boolean flag)
	{
		if (func == null)
		{
			// Discards each ulong written.
			return delegate (System.UInt64 param0)
			{
			};
		}

		if (!flag)
		{
			DelegateFactory.DG_Tweening_Core_DOSetter_ulong_Event target = new DelegateFactory.DG_Tweening_Core_DOSetter_ulong_Event(func);
			DG.Tweening.Core.DOSetter<System.UInt64> result = new DG.Tweening.Core.DOSetter<System.UInt64>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			DelegateFactory.DG_Tweening_Core_DOSetter_ulong_Event target = new DelegateFactory.DG_Tweening_Core_DOSetter_ulong_Event(func, self);
			DG.Tweening.Core.DOSetter<System.UInt64> result = new DG.Tweening.Core.DOSetter<System.UInt64>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Checks the value at pos for DOSetter&lt;ulong&gt;.
	/// </summary>
	private Boolean Check_DG_Tweening_Core_DOSetter_ulong(IntPtr L, Int32 pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<System.UInt64>), L, pos);
	}

	/// <summary>
	/// Pushes a DOSetter&lt;ulong&gt; to L.
	/// </summary>
	private void Push_DG_Tweening_Core_DOSetter_ulong(IntPtr L, DG.Tweening.Core.DOSetter<System.UInt64> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Getter factory for strings.
	/// </summary>
	public DG.Tweening.Core.DOGetter<System.String> DG_Tweening_Core_DOGetter_string(LuaFunction func, LuaTable self, System.Boolean flag)
	{
		if (func == null)
		{
			// Unlike the numeric getters, a missing function here yields null, not an empty
			// string, because string is a reference type. Code reading the value must allow for
			// null.
			return delegate ()
			{
				return null;
			};
		}

		if (!flag)
		{
			// Plain wrapper whose Call supplies the string.
			DelegateFactory.DG_Tweening_Core_DOGetter_string_Event target = new DelegateFactory.DG_Tweening_Core_DOGetter_string_Event(func);
			DG.Tweening.Core.DOGetter<System.String> result = new DG.Tweening.Core.DOGetter<System.String>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			DelegateFactory.DG_Tweening_Core_DOGetter_string_Event target = new DelegateFactory.DG_Tweening_Core_DOGetter_string_Event(func, self);
			DG.Tweening.Core.DOGetter<System.String> result = new DG.Tweening.Core.DOGetter<System.String>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Type test for DOGetter&lt;string&gt;.
	/// </summary>
	private Boolean Check_DG_Tweening_Core_DOGetter_string(IntPtr L, Int32 pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<System.String>), L, pos);
	}

	/// <summary>
	/// Pushes a DOGetter&lt;string&gt; onto the stack of L.
	/// </summary>
	private void Push_DG_Tweening_Core_DOGetter_string(IntPtr L, DG.Tweening.Core.DOGetter<System.String> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Setter factory for strings.
	/// </summary>
	public DG.Tweening.Core.DOSetter<System.String> DG_Tweening_Core_DOSetter_string(LuaFunction func, LuaTable self, System.Boolean flag)
	{
		if (func == null)
		{
			// Ignores every string written, null included.
			return delegate (System.String param0)
			{
			};
		}

		if (!flag)
		{
			DelegateFactory.DG_Tweening_Core_DOSetter_string_Event target = new DelegateFactory.DG_Tweening_Core_DOSetter_string_Event(func);
			DG.Tweening.Core.DOSetter<System.String> result = new DG.Tweening.Core.DOSetter<System.String>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			DelegateFactory.DG_Tweening_Core_DOSetter_string_Event target = new DelegateFactory.DG_Tweening_Core_DOSetter_string_Event(func, self);
			DG.Tweening.Core.DOSetter<System.String> result = new DG.Tweening.Core.DOSetter<System.String>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Checks the value at pos for DOSetter&lt;string&gt;.
	/// </summary>
	private Boolean Check_DG_Tweening_Core_DOSetter_string(IntPtr L, Int32 pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<System.String>), L, pos);
	}

	/// <summary>
	/// Pushes a DOSetter&lt;string&gt; for L.
	/// </summary>
	private void Push_DG_Tweening_Core_DOSetter_string(IntPtr L, DG.Tweening.Core.DOSetter<System.String> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Getter factory for Vector2.
	/// </summary>
	public DG.Tweening.Core.DOGetter<UnityEngine.Vector2> DG_Tweening_Core_DOGetter_UnityEngine_Vector2(LuaFunction func, LuaTable self, System.Boolean flag)
	{
		if (func == null)
		{
			// Returns default(Vector2), which is (0, 0), whenever there is no Lua function.
			return delegate ()
			{
				return default(UnityEngine.Vector2);
			};
		}

		if (!flag)
		{
			DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event target = new DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(func);
			DG.Tweening.Core.DOGetter<UnityEngine.Vector2> result = new DG.Tweening.Core.DOGetter<UnityEngine.Vector2>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			// The self-bound getter wrapper is used when flag is true.
			DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event target = new DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(func, self);
			DG.Tweening.Core.DOGetter<UnityEngine.Vector2> result = new DG.Tweening.Core.DOGetter<UnityEngine.Vector2>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Type test for DOGetter&lt;Vector2&gt;.
	/// </summary>
	private Boolean Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector2(IntPtr L, Int32 pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector2>), L, pos);
	}

	/// <summary>
	/// Pushes a DOGetter&lt;Vector2&gt; to L.
	/// </summary>
	private void Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector2(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Vector2> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Setter factory for Vector2.
	/// </summary>
	public DG.Tweening.Core.DOSetter<UnityEngine.Vector2> DG_Tweening_Core_DOSetter_UnityEngine_Vector2(LuaFunction func, LuaTable self, System.Boolean flag)
	{
		if (func == null)
		{
			// Each Vector2 written is dropped.
			return delegate (UnityEngine.Vector2 param0)
			{
			};
		}

		if (!flag)
		{
			DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event target = new DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(func);
			DG.Tweening.Core.DOSetter<UnityEngine.Vector2> result = new DG.Tweening.Core.DOSetter<UnityEngine.Vector2>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event target = new DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(func, self);
			DG.Tweening.Core.DOSetter<UnityEngine.Vector2> result = new DG.Tweening.Core.DOSetter<UnityEngine.Vector2>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Checks the value at pos for DOSetter&lt;Vector2&gt;.
	/// </summary>
	private Boolean Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector2(IntPtr L, Int32 pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector2>), L, pos);
	}

	/// <summary>
	/// Pushes a DOSetter&lt;Vector2&gt; onto the stack of L.
	/// </summary>
	private void Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector2(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Vector2> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Getter factory for Vector3.
	/// </summary>
	public DG.Tweening.Core.DOGetter<UnityEngine.Vector3> DG_Tweening_Core_DOGetter_UnityEngine_Vector3(LuaFunction func, LuaTable self, System.Boolean flag)
	{
		if (func == null)
		{
			// With no function, every read gives default(Vector3), which is (0, 0, 0).
			return delegate ()
			{
				return default(UnityEngine.Vector3);
			};
		}

		if (!flag)
		{
			// Plain wrapper; Call must produce a Vector3.
			DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event target = new DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(func);
			DG.Tweening.Core.DOGetter<UnityEngine.Vector3> result = new DG.Tweening.Core.DOGetter<UnityEngine.Vector3>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event target = new DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(func, self);
			DG.Tweening.Core.DOGetter<UnityEngine.Vector3> result = new DG.Tweening.Core.DOGetter<UnityEngine.Vector3>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Type test for DOGetter&lt;Vector3&gt;.
	/// </summary>
	private Boolean Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector3(IntPtr L, Int32 pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector3>), L, pos);
	}

	/// <summary>
	/// Pushes a DOGetter&lt;Vector3&gt; for L.
	/// </summary>
	private void Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector3(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Vector3> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Setter factory for Vector3.
	/// </summary>
	public DG.Tweening.Core.DOSetter<UnityEngine.Vector3> DG_Tweening_Core_DOSetter_UnityEngine_Vector3(LuaFunction func, LuaTable self, System.Boolean flag)
	{
		if (func == null)
		{
			// Discards each Vector3 when func is null.
			return delegate (UnityEngine.Vector3 param0)
			{
			};
		}

		if (!flag)
		{
			DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event target = new DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(func);
			DG.Tweening.Core.DOSetter<UnityEngine.Vector3> result = new DG.Tweening.Core.DOSetter<UnityEngine.Vector3>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event target = new DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(func, self);
			DG.Tweening.Core.DOSetter<UnityEngine.Vector3> result = new DG.Tweening.Core.DOSetter<UnityEngine.Vector3>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Checks the value at pos for DOSetter&lt;Vector3&gt;.
	/// </summary>
	private Boolean Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector3(IntPtr L, Int32 pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector3>), L, pos);
	}

	/// <summary>
	/// Pushes a DOSetter&lt;Vector3&gt; to L.
	/// </summary>
	private void Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector3(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Vector3> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Getter factory for Vector4.
	/// </summary>
	public DG.Tweening.Core.DOGetter<UnityEngine.Vector4> DG_Tweening_Core_DOGetter_UnityEngine_Vector4(LuaFunction func, LuaTable self, System.Boolean flag)
	{
		if (func == null)
		{
			// Falls back to default(Vector4), with all four components 0.
			return delegate ()
			{
				return default(UnityEngine.Vector4);
			};
		}

		if (!flag)
		{
			DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event target = new DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(func);
			DG.Tweening.Core.DOGetter<UnityEngine.Vector4> result = new DG.Tweening.Core.DOGetter<UnityEngine.Vector4>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event target = new DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(func, self);
			DG.Tweening.Core.DOGetter<UnityEngine.Vector4> result = new DG.Tweening.Core.DOGetter<UnityEngine.Vector4>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Type test for DOGetter&lt;Vector4&gt;.
	/// </summary>
	private Boolean Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector4(IntPtr L, Int32 pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector4>), L, pos);
	}

	/// <summary>
	/// Pushes a DOGetter&lt;Vector4&gt; onto the stack of L.
	/// </summary>
	private void Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector4(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Vector4> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Setter factory for Vector4.
	/// </summary>
	public DG.Tweening.Core.DOSetter<UnityEngine.Vector4> DG_Tweening_Core_DOSetter_UnityEngine_Vector4(LuaFunction func, LuaTable self, System.Boolean flag)
	{
		if (func == null)
		{
			// Ignores each Vector4 written.
			return delegate (UnityEngine.Vector4 param0)
			{
			};
		}

		if (!flag)
		{
			DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event target = new DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(func);
			DG.Tweening.Core.DOSetter<UnityEngine.Vector4> result = new DG.Tweening.Core.DOSetter<UnityEngine.Vector4>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event target = new DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(func, self);
			DG.Tweening.Core.DOSetter<UnityEngine.Vector4> result = new DG.Tweening.Core.DOSetter<UnityEngine.Vector4>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Checks the value at pos for DOSetter&lt;Vector4&gt;.
	/// </summary>
	private Boolean Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector4(IntPtr L, Int32 pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector4>), L, pos);
	}

	/// <summary>
	/// Pushes a DOSetter&lt;Vector4&gt; for L.
	/// </summary>
	private void Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector4(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Vector4> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Getter factory for Quaternion.
	/// </summary>
	public DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> DG_Tweening_Core_DOGetter_UnityEngine_Quaternion(LuaFunction func, LuaTable self, System.Boolean flag)
	{
		if (func == null)
		{
			// The fallback is default(Quaternion), with x, y, z and w all 0. That is not
			// Quaternion.identity, which has w equal to 1. A rotation tween started from it begins
			// at this all-zero value rather than at no rotation.
			return delegate ()
			{
				return default(UnityEngine.Quaternion);
			};
		}

		if (!flag)
		{
			DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event target = new DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(func);
			DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> result = new DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			// The self-bound wrapper for the Quaternion getter.
			DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event target = new DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(func, self);
			DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> result = new DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Type test for DOGetter&lt;Quaternion&gt;.
	/// </summary>
	private Boolean Check_DG_Tweening_Core_DOGetter_UnityEngine_Quaternion(IntPtr L, Int32 pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>), L, pos);
	}

	/// <summary>
	/// Pushes a DOGetter&lt;Quaternion&gt; to L.
	/// </summary>
	private void Push_DG_Tweening_Core_DOGetter_UnityEngine_Quaternion(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Setter factory for Quaternion.
	/// </summary>
	public DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> DG_Tweening_Core_DOSetter_UnityEngine_Quaternion(LuaFunction func, LuaTable self, System.Boolean flag)
	{
		if (func == null)
		{
			// Drops each Quaternion written.
			return delegate (UnityEngine.Quaternion param0)
			{
			};
		}

		if (!flag)
		{
			DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event target = new DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(func);
			DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> result = new DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event target = new DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(func, self);
			DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> result = new DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Checks the value at pos for DOSetter&lt;Quaternion&gt;.
	/// </summary>
	private Boolean Check_DG_Tweening_Core_DOSetter_UnityEngine_Quaternion(IntPtr L, Int32 pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>), L, pos);
	}

	/// <summary>
	/// Pushes a DOSetter&lt;Quaternion&gt; onto the stack of L.
	/// </summary>
	private void Push_DG_Tweening_Core_DOSetter_UnityEngine_Quaternion(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Getter factory for Color.
	/// </summary>
	public DG.Tweening.Core.DOGetter<UnityEngine.Color> DG_Tweening_Core_DOGetter_UnityEngine_Color(LuaFunction func, LuaTable self, System.Boolean flag)
	{
		if (func == null)
		{
			// default(Color) has r, g, b and a all 0, so a missing function reads as fully
			// transparent black.
			return delegate ()
			{
				return default(UnityEngine.Color);
			};
		}

		if (!flag)
		{
			// Plain wrapper; Call must supply a Color.
			DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Color_Event target = new DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(func);
			DG.Tweening.Core.DOGetter<UnityEngine.Color> result = new DG.Tweening.Core.DOGetter<UnityEngine.Color>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Color_Event target = new DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(func, self);
			DG.Tweening.Core.DOGetter<UnityEngine.Color> result = new DG.Tweening.Core.DOGetter<UnityEngine.Color>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Type test for DOGetter&lt;Color&gt;.
	/// </summary>
	private Boolean Check_DG_Tweening_Core_DOGetter_UnityEngine_Color(IntPtr L, Int32 pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Color>), L, pos);
	}

	/// <summary>
	/// Pushes a DOGetter&lt;Color&gt; for L.
	/// </summary>
	private void Push_DG_Tweening_Core_DOGetter_UnityEngine_Color(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Color> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Setter factory for Color.
	/// </summary>
	public DG.Tweening.Core.DOSetter<UnityEngine.Color> DG_Tweening_Core_DOSetter_UnityEngine_Color(LuaFunction func, LuaTable self, System.Boolean flag)
	{
		if (func == null)
		{
			// Each Color written is ignored.
			return delegate (UnityEngine.Color param0)
			{
			};
		}

		if (!flag)
		{
			DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Color_Event target = new DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(func);
			DG.Tweening.Core.DOSetter<UnityEngine.Color> result = new DG.Tweening.Core.DOSetter<UnityEngine.Color>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Color_Event target = new DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(func, self);
			DG.Tweening.Core.DOSetter<UnityEngine.Color> result = new DG.Tweening.Core.DOSetter<UnityEngine.Color>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Checks the value at pos for DOSetter&lt;Color&gt;.
	/// </summary>
	private Boolean Check_DG_Tweening_Core_DOSetter_UnityEngine_Color(IntPtr L, Int32 pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Color>), L, pos);
	}

	/// <summary>
	/// Pushes a DOSetter&lt;Color&gt; to L.
	/// </summary>
	private void Push_DG_Tweening_Core_DOSetter_UnityEngine_Color(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Color> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Getter factory for Rect.
	/// </summary>
	public DG.Tweening.Core.DOGetter<UnityEngine.Rect> DG_Tweening_Core_DOGetter_UnityEngine_Rect(LuaFunction func, LuaTable self, System.Boolean flag)
	{
		if (func == null)
		{
			// Falls back to default(Rect): position (0, 0) with width and height 0.
			return delegate ()
			{
				return default(UnityEngine.Rect);
			};
		}

		if (!flag)
		{
			DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event target = new DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(func);
			DG.Tweening.Core.DOGetter<UnityEngine.Rect> result = new DG.Tweening.Core.DOGetter<UnityEngine.Rect>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			// Self-bound variant for Rect reads.
			DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event target = new DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(func, self);
			DG.Tweening.Core.DOGetter<UnityEngine.Rect> result = new DG.Tweening.Core.DOGetter<UnityEngine.Rect>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Type test for DOGetter&lt;Rect&gt;.
	/// </summary>
	private Boolean Check_DG_Tweening_Core_DOGetter_UnityEngine_Rect(IntPtr L, Int32 pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Rect>), L, pos);
	}

	/// <summary>
	/// Pushes a DOGetter&lt;Rect&gt; onto the stack of L.
	/// </summary>
	private void Push_DG_Tweening_Core_DOGetter_UnityEngine_Rect(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Rect> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Setter factory for Rect.
	/// </summary>
	public DG.Tweening.Core.DOSetter<UnityEngine.Rect> DG_Tweening_Core_DOSetter_UnityEngine_Rect(LuaFunction func, LuaTable self, System.Boolean flag)
	{
		if (func == null)
		{
			// Discards each Rect written.
			return delegate (UnityEngine.Rect param0)
			{
			};
		}

		if (!flag)
		{
			DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event target = new DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(func);
			DG.Tweening.Core.DOSetter<UnityEngine.Rect> result = new DG.Tweening.Core.DOSetter<UnityEngine.Rect>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event target = new DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(func, self);
			DG.Tweening.Core.DOSetter<UnityEngine.Rect> result = new DG.Tweening.Core.DOSetter<UnityEngine.Rect>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Checks the value at pos for DOSetter&lt;Rect&gt;.
	/// </summary>
	private Boolean Check_DG_Tweening_Core_DOSetter_UnityEngine_Rect(IntPtr L, Int32 pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Rect>), L, pos);
	}

	/// <summary>
	/// Pushes a DOSetter&lt;Rect&gt; for L.
	/// </summary>
	private void Push_DG_Tweening_Core_DOSetter_UnityEngine_Rect(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Rect> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Getter factory for RectOffset. Unlike Rect, RectOffset is a class, which is why the fallback
	/// below is null rather than a zero value.
	/// </summary>
	public DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(LuaFunction func, LuaTable self, System.Boolean flag)
	{
		if (func == null)
		{
			// A missing Lua function makes every read return null. Any code that reads fields of
			// the result must handle that.
			return delegate ()
			{
				return null;
			};
		}

		if (!flag)
		{
			// Plain wrapper; Call supplies the RectOffset reference.
			DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event target = new DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(func);
			DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> result = new DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event target = new DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(func, self);
			DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> result = new DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Type test for DOGetter&lt;RectOffset&gt;.
	/// </summary>
	private Boolean Check_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(IntPtr L, Int32 pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>), L, pos);
	}

	/// <summary>
	/// Pushes a DOGetter&lt;RectOffset&gt; to L.
	/// </summary>
	private void Push_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Setter factory for RectOffset.
	/// </summary>
	public DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(LuaFunction func, LuaTable self, System.Boolean flag)
	{
		if (func == null)
		{
			// Ignores each RectOffset reference passed in, null included.
			return delegate (UnityEngine.RectOffset param0)
			{
			};
		}

		if (!flag)
		{
			DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event target = new DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(func);
			DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> result = new DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event target = new DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(func, self);
			DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> result = new DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Checks the value at pos for DOSetter&lt;RectOffset&gt;.
	/// </summary>
	private Boolean Check_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(IntPtr L, Int32 pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>), L, pos);
	}

	/// <summary>
	/// Pushes a DOSetter&lt;RectOffset&gt; onto the stack of L.
	/// </summary>
	private void Push_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Builds a Camera.CameraCallback, the nested UnityEngine delegate that receives a single
	/// Camera.
	/// </summary>
	public UnityEngine.Camera.CameraCallback UnityEngine_Camera_CameraCallback(LuaFunction func, LuaTable self, System.Boolean flag)
	{
		if (func == null)
		{
			// Empty callback that ignores the Camera when no Lua function is given.
			return delegate (UnityEngine.Camera param0)
			{
			};
		}

		if (!flag)
		{
			// Plain wrapper; Call gets the Camera argument.
			DelegateFactory.UnityEngine_Camera_CameraCallback_Event target = new DelegateFactory.UnityEngine_Camera_CameraCallback_Event(func);
			UnityEngine.Camera.CameraCallback result = new UnityEngine.Camera.CameraCallback(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			DelegateFactory.UnityEngine_Camera_CameraCallback_Event target = new DelegateFactory.UnityEngine_Camera_CameraCallback_Event(func, self);
			UnityEngine.Camera.CameraCallback result = new UnityEngine.Camera.CameraCallback(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Type test for Camera.CameraCallback at pos.
	/// </summary>
	private Boolean Check_UnityEngine_Camera_CameraCallback(IntPtr L, Int32 pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Camera.CameraCallback), L, pos);
	}

	/// <summary>
	/// Pushes a Camera.CameraCallback for L.
	/// </summary>
	private void Push_UnityEngine_Camera_CameraCallback(IntPtr L, UnityEngine.Camera.CameraCallback o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Builds an OnDateUpdate delegate, which takes a single System.DateTime. The method shares its
	/// name with the delegate type and returns a new wrapper-backed instance on every call.
	/// </summary>
	public OnDateUpdate OnDateUpdate(LuaFunction func, LuaTable self, System.Boolean flag)
	{
		if (func == null)
		{
			// With no Lua function, the DateTime argument is ignored.
			return delegate (System.DateTime param0)
			{
			};
		}

		if (!flag)
		{
			DelegateFactory.OnDateUpdate_Event target = new DelegateFactory.OnDateUpdate_Event(func);
			OnDateUpdate result = new OnDateUpdate(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			// When flag is true, self is bound alongside func and reached through CallWithSelf.
			DelegateFactory.OnDateUpdate_Event target = new DelegateFactory.OnDateUpdate_Event(func, self);
			OnDateUpdate result = new OnDateUpdate(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Checks the value at pos for OnDateUpdate.
	/// </summary>
	private Boolean Check_OnDateUpdate(IntPtr L, Int32 pos)
	{
		return TypeChecker.CheckDelegateType(typeof(OnDateUpdate), L, pos);
	}

	/// <summary>
	/// Pushes an OnDateUpdate delegate onto the stack of L.
	/// </summary>
	private void Push_OnDateUpdate(IntPtr L, OnDateUpdate o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Factory for Action&lt;UISpriteAnimation&gt;, which passes a UISpriteAnimation instance to
	/// the Lua function.
	/// </summary>
	public Action<UISpriteAnimation> System_Action_UISpriteAnimation(LuaFunction func, LuaTable self, System.Boolean flag)
	{
		if (func == null)
		{
			// No-op handler used when func is null.
			return delegate (UISpriteAnimation param0)
			{
			};
		}

		if (!flag)
		{
			// Plain wrapper; its Call forwards the UISpriteAnimation argument.
			DelegateFactory.System_Action_UISpriteAnimation_Event target = new DelegateFactory.System_Action_UISpriteAnimation_Event(func);
			Action<UISpriteAnimation> result = new Action<UISpriteAnimation>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			DelegateFactory.System_Action_UISpriteAnimation_Event target = new DelegateFactory.System_Action_UISpriteAnimation_Event(func, self);
			Action<UISpriteAnimation> result = new Action<UISpriteAnimation>(target.CallWithSelf);
			// The wrapper records CallWithSelf as its bound method, matching the delegate just
			// created.
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Type test for Action&lt;UISpriteAnimation&gt; at stack index pos.
	/// </summary>
	private Boolean Check_System_Action_UISpriteAnimation(IntPtr L, Int32 pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Action<UISpriteAnimation>), L, pos);
	}

	/// <summary>
	/// Pushes an Action&lt;UISpriteAnimation&gt; on the stack of L. This is the last Push helper in
	/// this part of the class.
	/// </summary>
	private void Push_System_Action_UISpriteAnimation(IntPtr L, Action<UISpriteAnimation> o)
	{
		ToLua.Push(L, o);
	}
}
