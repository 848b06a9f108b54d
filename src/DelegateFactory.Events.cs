// The table Register fills, the shared factory instance and the wrapper class behind each delegate type.
using System;
using System.Collections.Generic;
using LuaInterface;

public partial class DelegateFactory
{
	public delegate Delegate DelegateCreate(LuaFunction func, LuaTable self, bool flag);

	public static Dictionary<Type, DelegateCreate> dict = new Dictionary<Type, DelegateCreate>();
	static DelegateFactory factory = new DelegateFactory();

	/// <summary>
	/// Wraps a Lua function so it can stand behind a parameterless void delegate. Call runs the
	/// function with no arguments, and any values the Lua side returns are dropped because the C#
	/// method returns void.
	/// </summary>
	public class System_Action_Event : LuaDelegate
	{
		/// <summary>
		/// The one-argument constructor hands the base only the function. Only the two-argument
		/// form also gives the base a table, and that table is the one CallWithSelf later sends on.
		/// </summary>
		public System_Action_Event(LuaFunction func) : base(func) { }
		public System_Action_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.Call();
		}

		/// <summary>
		/// Sends self as the only argument, so a Lua function written as table:method() receives
		/// the table as its implicit self parameter. A function written with dot syntax and no
		/// parameters simply ignores it.
		/// </summary>
		public void CallWithSelf()
		{
			func.Call(self);
		}
	}

	/// <summary>
	/// Same pattern for the argument-less UnityAction. The bodies match the System.Action wrapper
	/// above, so each delegate type gets a wrapper class of its own while sharing the calling
	/// logic.
	/// </summary>
	public class UnityEngine_Events_UnityAction_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Events_UnityAction_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Invokes the Lua function bare, with no table in front, so it suits a plain function
		/// rather than a method of a Lua object.
		/// </summary>
		public void Call()
		{
			func.Call();
		}

		public void CallWithSelf()
		{
			func.Call(self);
		}
	}

	/// <summary>
	/// Wrapper for a predicate over an int. It uses Invoke&lt;System.Boolean&gt; rather than Call
	/// because a value must come back to C#. For example, with a Lua body `return x &gt; 2`,
	/// Call(5) yields true and Call(1) yields false.
	/// </summary>
	public class System_Predicate_int_Event : LuaDelegate
	{
		public System_Predicate_int_Event(LuaFunction func) : base(func) { }
		public System_Predicate_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public System.Boolean Call(System.Int32 param0)
		{
			return func.Invoke<System.Boolean>(param0);
		}

		/// <summary>
		/// With self present, the int moves to the second Lua argument: CallWithSelf(7) runs
		/// f(self, 7), so the Lua function must accept self first.
		/// </summary>
		public System.Boolean CallWithSelf(System.Int32 param0)
		{
			return func.Invoke<System.Boolean>(self, param0);
		}
	}

	/// <summary>
	/// Wrapper for an action taking one int. The int is passed straight through, and whatever the
	/// Lua function returns is discarded.
	/// </summary>
	public class System_Action_int_Event : LuaDelegate
	{
		public System_Action_int_Event(LuaFunction func) : base(func) { }
		public System_Action_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(System.Int32 param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(System.Int32 param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// Wrapper for an int comparison. By the .NET Comparison contract a sort expects a negative
	/// result when the first argument orders first, zero when the two are equal, and a positive
	/// result otherwise, so the Lua function must keep to that sign rule.
	/// </summary>
	public class System_Comparison_int_Event : LuaDelegate
	{
		public System_Comparison_int_Event(LuaFunction func) : base(func) { }
		public System_Comparison_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Example: with a Lua body `return a - b`, Call(3, 5) returns -2, so 3 sorts ahead of 5,
		/// while Call(5, 5) returns 0.
		/// </summary>
		public System.Int32 Call(System.Int32 param0, System.Int32 param1)
		{
			return func.Invoke<System.Int32>(param0, param1);
		}

		/// <summary>
		/// Both ints shift right by one position. CallWithSelf(3, 5) calls f(self, 3, 5), so a
		/// comparer defined with colon syntax still sees its operands as a and b.
		/// </summary>
		public System.Int32 CallWithSelf(System.Int32 param0, System.Int32 param1)
		{
			return func.Invoke<System.Int32>(self, param0, param1);
		}
	}

	/// <summary>
	/// Wrapper for a function from int to int, with one value in and one Int32 out. For example, a
	/// Lua body `return x * 2` makes Call(4) return 8, and CallWithSelf(4) returns the same if the
	/// function ignores self.
	/// </summary>
	public class System_Func_int_int_Event : LuaDelegate
	{
		public System_Func_int_int_Event(LuaFunction func) : base(func) { }
		public System_Func_int_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public System.Int32 Call(System.Int32 param0)
		{
			return func.Invoke<System.Int32>(param0);
		}

		public System.Int32 CallWithSelf(System.Int32 param0)
		{
			return func.Invoke<System.Int32>(self, param0);
		}
	}

	/// <summary>
	/// Hands an xasset.Asset object to Lua as the single argument. Nothing is sent back to C#.
	/// </summary>
	public class System_Action_xasset_Asset_Event : LuaDelegate
	{
		public System_Action_xasset_Asset_Event(LuaFunction func) : base(func) { }
		public System_Action_xasset_Asset_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(xasset.Asset param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(xasset.Asset param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// Two arguments, the ClearFiles object and then the string, reach Lua in that order.
	/// CallWithSelf puts self ahead of both, so the Lua function then receives three parameters.
	/// </summary>
	public class System_Action_xasset_ClearFiles_string_Event : LuaDelegate
	{
		public System_Action_xasset_ClearFiles_string_Event(LuaFunction func) : base(func) { }
		public System_Action_xasset_ClearFiles_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(xasset.ClearFiles param0, System.String param1)
		{
			func.Call(param0, param1);
		}

		public void CallWithSelf(xasset.ClearFiles param0, System.String param1)
		{
			func.Call(self, param0, param1);
		}
	}

	/// <summary>
	/// Forwards an xasset.Operation to Lua. Being a void delegate, it ignores any Lua return value.
	/// </summary>
	public class System_Action_xasset_Operation_Event : LuaDelegate
	{
		public System_Action_xasset_Operation_Event(LuaFunction func) : base(func) { }
		public System_Action_xasset_Operation_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(xasset.Operation param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(xasset.Operation param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// Forwards an xasset.Scene object as the only argument.
	/// </summary>
	public class System_Action_xasset_Scene_Event : LuaDelegate
	{
		public System_Action_xasset_Scene_Event(LuaFunction func) : base(func) { }
		public System_Action_xasset_Scene_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(xasset.Scene param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(xasset.Scene param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// UnityAction wrapper taking a Scene struct and a LoadSceneMode enum value. The two go to Lua
	/// as the first and second arguments, or as the second and third when self is present.
	/// </summary>
	public class UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.SceneManagement.Scene param0, UnityEngine.SceneManagement.LoadSceneMode param1)
		{
			func.Call(param0, param1);
		}

		public void CallWithSelf(UnityEngine.SceneManagement.Scene param0, UnityEngine.SceneManagement.LoadSceneMode param1)
		{
			func.Call(self, param0, param1);
		}
	}

	/// <summary>
	/// One Scene value is passed through, and there is no return value.
	/// </summary>
	public class UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.SceneManagement.Scene param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(UnityEngine.SceneManagement.Scene param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// Two Scene values are passed in the order received. CallWithSelf calls f(self, first,
	/// second), so swapping the parameters on the Lua side reverses their meaning.
	/// </summary>
	public class UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.SceneManagement.Scene param0, UnityEngine.SceneManagement.Scene param1)
		{
			func.Call(param0, param1);
		}

		public void CallWithSelf(UnityEngine.SceneManagement.Scene param0, UnityEngine.SceneManagement.Scene param1)
		{
			func.Call(self, param0, param1);
		}
	}

	/// <summary>
	/// Three arguments are passed in the order string, bool, string. With self present the Lua
	/// function receives four, and self is always first.
	/// </summary>
	public class UnityEngine_Application_AdvertisingIdentifierCallback_Event : LuaDelegate
	{
		public UnityEngine_Application_AdvertisingIdentifierCallback_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Application_AdvertisingIdentifierCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(System.String param0, System.Boolean param1, System.String param2)
		{
			func.Call(param0, param1, param2);
		}

		public void CallWithSelf(System.String param0, System.Boolean param1, System.String param2)
		{
			func.Call(self, param0, param1, param2);
		}
	}

	/// <summary>
	/// Takes no arguments and returns nothing, with the same bodies as the other parameterless
	/// wrappers.
	/// </summary>
	public class UnityEngine_Application_LowMemoryCallback_Event : LuaDelegate
	{
		public UnityEngine_Application_LowMemoryCallback_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Application_LowMemoryCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.Call();
		}

		public void CallWithSelf()
		{
			func.Call(self);
		}
	}

	/// <summary>
	/// Two strings and a LogType enum are forwarded to Lua in exactly the order the delegate
	/// supplies them.
	/// </summary>
	public class UnityEngine_Application_LogCallback_Event : LuaDelegate
	{
		public UnityEngine_Application_LogCallback_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Application_LogCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(System.String param0, System.String param1, UnityEngine.LogType param2)
		{
			func.Call(param0, param1, param2);
		}

		public void CallWithSelf(System.String param0, System.String param1, UnityEngine.LogType param2)
		{
			func.Call(self, param0, param1, param2);
		}
	}

	/// <summary>
	/// Forwards one Boolean. This is a System.Action wrapper, distinct from the
	/// UnityAction&lt;bool&gt; wrapper further down even though the bodies match.
	/// </summary>
	public class System_Action_bool_Event : LuaDelegate
	{
		public System_Action_bool_Event(LuaFunction func) : base(func) { }
		public System_Action_bool_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(System.Boolean param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(System.Boolean param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// Forwards one string to Lua and ignores the result.
	/// </summary>
	public class System_Action_string_Event : LuaDelegate
	{
		public System_Action_string_Event(LuaFunction func) : base(func) { }
		public System_Action_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(System.String param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(System.String param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// Function with no input that reads the Lua return as a Boolean. CallWithSelf differs only by
	/// passing the table, so a method on a Lua object can supply the answer.
	/// </summary>
	public class System_Func_bool_Event : LuaDelegate
	{
		public System_Func_bool_Event(LuaFunction func) : base(func) { }
		public System_Func_bool_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public System.Boolean Call()
		{
			return func.Invoke<System.Boolean>();
		}

		public System.Boolean CallWithSelf()
		{
			return func.Invoke<System.Boolean>(self);
		}
	}

	/// <summary>
	/// The float array is handed over as one argument. The wrapper itself returns nothing to C#.
	/// </summary>
	public class UnityEngine_AudioClip_PCMReaderCallback_Event : LuaDelegate
	{
		public UnityEngine_AudioClip_PCMReaderCallback_Event(LuaFunction func) : base(func) { }
		public UnityEngine_AudioClip_PCMReaderCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(float[] param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(float[] param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// Forwards one int to Lua. The body matches the Action&lt;int&gt; wrapper, but the class is a
	/// separate type for its own delegate.
	/// </summary>
	public class UnityEngine_AudioClip_PCMSetPositionCallback_Event : LuaDelegate
	{
		public UnityEngine_AudioClip_PCMSetPositionCallback_Event(LuaFunction func) : base(func) { }
		public UnityEngine_AudioClip_PCMSetPositionCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(System.Int32 param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(System.Int32 param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// Passes an AsyncOperation object through to Lua as the only argument.
	/// </summary>
	public class System_Action_UnityEngine_AsyncOperation_Event : LuaDelegate
	{
		public System_Action_UnityEngine_AsyncOperation_Event(LuaFunction func) : base(func) { }
		public System_Action_UnityEngine_AsyncOperation_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.AsyncOperation param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(UnityEngine.AsyncOperation param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// Passes a NotiData object to Lua. CallWithSelf lets a Lua object method receive it as its
	/// second parameter.
	/// </summary>
	public class System_Action_NotiData_Event : LuaDelegate
	{
		public System_Action_NotiData_Event(LuaFunction func) : base(func) { }
		public System_Action_NotiData_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(NotiData param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(NotiData param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// Forwards the RectTransform given by the delegate to Lua.
	/// </summary>
	public class UnityEngine_RectTransform_ReapplyDrivenProperties_Event : LuaDelegate
	{
		public UnityEngine_RectTransform_ReapplyDrivenProperties_Event(LuaFunction func) : base(func) { }
		public UnityEngine_RectTransform_ReapplyDrivenProperties_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.RectTransform param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(UnityEngine.RectTransform param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// Parameterless wrapper. Call runs the Lua function bare, and CallWithSelf gives it only the
	/// table.
	/// </summary>
	public class UnityEngine_Canvas_WillRenderCanvases_Event : LuaDelegate
	{
		public UnityEngine_Canvas_WillRenderCanvases_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Canvas_WillRenderCanvases_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.Call();
		}

		public void CallWithSelf()
		{
			func.Call(self);
		}
	}

	/// <summary>
	/// Three values go in (string, int, char) and a System.Char comes back through
	/// Invoke&lt;System.Char&gt;, so the Lua function must return a value that converts to a single
	/// character.
	/// </summary>
	public class UnityEngine_UI_InputField_OnValidateInput_Event : LuaDelegate
	{
		public UnityEngine_UI_InputField_OnValidateInput_Event(LuaFunction func) : base(func) { }
		public UnityEngine_UI_InputField_OnValidateInput_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public System.Char Call(System.String param0, System.Int32 param1, System.Char param2)
		{
			return func.Invoke<System.Char>(param0, param1, param2);
		}

		public System.Char CallWithSelf(System.String param0, System.Int32 param1, System.Char param2)
		{
			// With self the Lua function receives four arguments, yet the result is still read as
			// a single Char.
			return func.Invoke<System.Char>(self, param0, param1, param2);
		}
	}

	/// <summary>
	/// UnityAction&lt;int&gt; wrapper. It forwards one int and returns nothing.
	/// </summary>
	public class UnityEngine_Events_UnityAction_int_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_int_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Events_UnityAction_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(System.Int32 param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(System.Int32 param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// UnityAction&lt;bool&gt; wrapper. It forwards one Boolean.
	/// </summary>
	public class UnityEngine_Events_UnityAction_bool_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_bool_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Events_UnityAction_bool_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(System.Boolean param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(System.Boolean param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// UnityAction&lt;float&gt; wrapper. It forwards a System.Single, which Lua receives as a
	/// number.
	/// </summary>
	public class UnityEngine_Events_UnityAction_float_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_float_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Events_UnityAction_float_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(System.Single param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(System.Single param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// UnityAction&lt;string&gt; wrapper. It forwards one string.
	/// </summary>
	public class UnityEngine_Events_UnityAction_string_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_string_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Events_UnityAction_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(System.String param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(System.String param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// Predicate over an IMultipartFormSection. The Lua result is read as a Boolean for each
	/// section handed in.
	/// </summary>
	public class System_Predicate_UnityEngine_Networking_IMultipartFormSection_Event : LuaDelegate
	{
		public System_Predicate_UnityEngine_Networking_IMultipartFormSection_Event(LuaFunction func) : base(func) { }
		public System_Predicate_UnityEngine_Networking_IMultipartFormSection_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public System.Boolean Call(UnityEngine.Networking.IMultipartFormSection param0)
		{
			return func.Invoke<System.Boolean>(param0);
		}

		public System.Boolean CallWithSelf(UnityEngine.Networking.IMultipartFormSection param0)
		{
			return func.Invoke<System.Boolean>(self, param0);
		}
	}

	/// <summary>
	/// Action over one IMultipartFormSection. It forwards the section and ignores any result.
	/// </summary>
	public class System_Action_UnityEngine_Networking_IMultipartFormSection_Event : LuaDelegate
	{
		public System_Action_UnityEngine_Networking_IMultipartFormSection_Event(LuaFunction func) : base(func) { }
		public System_Action_UnityEngine_Networking_IMultipartFormSection_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Networking.IMultipartFormSection param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(UnityEngine.Networking.IMultipartFormSection param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// Comparison of two form sections. The Lua function's Int32 result follows the same sign rule
	/// as the int comparison above: negative means the first section orders first.
	/// </summary>
	public class System_Comparison_UnityEngine_Networking_IMultipartFormSection_Event : LuaDelegate
	{
		public System_Comparison_UnityEngine_Networking_IMultipartFormSection_Event(LuaFunction func) : base(func) { }
		public System_Comparison_UnityEngine_Networking_IMultipartFormSection_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public System.Int32 Call(UnityEngine.Networking.IMultipartFormSection param0, UnityEngine.Networking.IMultipartFormSection param1)
		{
			return func.Invoke<System.Int32>(param0, param1);
		}

		public System.Int32 CallWithSelf(UnityEngine.Networking.IMultipartFormSection param0, UnityEngine.Networking.IMultipartFormSection param1)
		{
			return func.Invoke<System.Int32>(self, param0, param1);
		}
	}

	/// <summary>
	/// Forwards a Spine TrackEntry as the only argument.
	/// </summary>
	public class Spine_AnimationState_TrackEntryDelegate_Event : LuaDelegate
	{
		public Spine_AnimationState_TrackEntryDelegate_Event(LuaFunction func) : base(func) { }
		public Spine_AnimationState_TrackEntryDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(Spine.TrackEntry param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(Spine.TrackEntry param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// Forwards a Spine TrackEntry and a Spine Event, in that order. With self the Lua function
	/// receives three parameters.
	/// </summary>
	public class Spine_AnimationState_TrackEntryEventDelegate_Event : LuaDelegate
	{
		public Spine_AnimationState_TrackEntryEventDelegate_Event(LuaFunction func) : base(func) { }
		public Spine_AnimationState_TrackEntryEventDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(Spine.TrackEntry param0, Spine.Event param1)
		{
			func.Call(param0, param1);
		}

		public void CallWithSelf(Spine.TrackEntry param0, Spine.Event param1)
		{
			func.Call(self, param0, param1);
		}
	}

	/// <summary>
	/// Passes the ISkeletonAnimation interface reference through to Lua.
	/// </summary>
	public class Spine_Unity_UpdateBonesDelegate_Event : LuaDelegate
	{
		public Spine_Unity_UpdateBonesDelegate_Event(LuaFunction func) : base(func) { }
		public Spine_Unity_UpdateBonesDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(Spine.Unity.ISkeletonAnimation param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(Spine.Unity.ISkeletonAnimation param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// Passes a SkeletonRendererInstruction through to Lua, with no return value.
	/// </summary>
	public class Spine_Unity_SkeletonRenderer_InstructionDelegate_Event : LuaDelegate
	{
		public Spine_Unity_SkeletonRenderer_InstructionDelegate_Event(LuaFunction func) : base(func) { }
		public Spine_Unity_SkeletonRenderer_InstructionDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(Spine.Unity.SkeletonRendererInstruction param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(Spine.Unity.SkeletonRendererInstruction param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// Passes a MeshGeneratorBuffers value to Lua.
	/// </summary>
	public class Spine_Unity_MeshGeneratorDelegate_Event : LuaDelegate
	{
		public Spine_Unity_MeshGeneratorDelegate_Event(LuaFunction func) : base(func) { }
		public Spine_Unity_MeshGeneratorDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(Spine.Unity.MeshGeneratorBuffers param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(Spine.Unity.MeshGeneratorBuffers param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// Passes a SkeletonRenderer to Lua.
	/// </summary>
	public class Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event : LuaDelegate
	{
		public Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event(LuaFunction func) : base(func) { }
		public Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(Spine.Unity.SkeletonRenderer param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(Spine.Unity.SkeletonRenderer param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// Function from string to bool. For example, a Lua body `return s == "ok"` makes Call("ok")
	/// true and any other string false.
	/// </summary>
	public class System_Func_string_bool_Event : LuaDelegate
	{
		public System_Func_string_bool_Event(LuaFunction func) : base(func) { }
		public System_Func_string_bool_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public System.Boolean Call(System.String param0)
		{
			return func.Invoke<System.Boolean>(param0);
		}

		public System.Boolean CallWithSelf(System.String param0)
		{
			return func.Invoke<System.Boolean>(self, param0);
		}
	}

	/// <summary>
	/// Passes a SkeletonGraphic to Lua. The body matches the SkeletonRenderer wrapper; only the
	/// argument type differs.
	/// </summary>
	public class Spine_Unity_SkeletonGraphic_SkeletonRendererDelegate_Event : LuaDelegate
	{
		public Spine_Unity_SkeletonGraphic_SkeletonRendererDelegate_Event(LuaFunction func) : base(func) { }
		public Spine_Unity_SkeletonGraphic_SkeletonRendererDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(Spine.Unity.SkeletonGraphic param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(Spine.Unity.SkeletonGraphic param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// Function with no input that returns an xasset.Operation, taken from the Lua result through
	/// Invoke&lt;xasset.Operation&gt;.
	/// </summary>
	public class System_Func_xasset_Operation_Event : LuaDelegate
	{
		public System_Func_xasset_Operation_Event(LuaFunction func) : base(func) { }
		public System_Func_xasset_Operation_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public xasset.Operation Call()
		{
			return func.Invoke<xasset.Operation>();
		}

		public xasset.Operation CallWithSelf()
		{
			return func.Invoke<xasset.Operation>(self);
		}
	}

	/// <summary>
	/// Takes a string and a System.Type and returns an xasset.Asset. Both inputs go to Lua in
	/// order, and the first Lua return value is read as the Asset.
	/// </summary>
	public class System_Func_string_System_Type_xasset_Asset_Event : LuaDelegate
	{
		public System_Func_string_System_Type_xasset_Asset_Event(LuaFunction func) : base(func) { }
		public System_Func_string_System_Type_xasset_Asset_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public xasset.Asset Call(System.String param0, System.Type param1)
		{
			return func.Invoke<xasset.Asset>(param0, param1);
		}

		public xasset.Asset CallWithSelf(System.String param0, System.Type param1)
		{
			return func.Invoke<xasset.Asset>(self, param0, param1);
		}
	}

	/// <summary>
	/// Forwards an xasset.RawAsset to Lua.
	/// </summary>
	public class System_Action_xasset_RawAsset_Event : LuaDelegate
	{
		public System_Action_xasset_RawAsset_Event(LuaFunction func) : base(func) { }
		public System_Action_xasset_RawAsset_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(xasset.RawAsset param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(xasset.RawAsset param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// Forwards an xasset.Loadable to Lua.
	/// </summary>
	public class System_Action_xasset_Loadable_Event : LuaDelegate
	{
		public System_Action_xasset_Loadable_Event(LuaFunction func) : base(func) { }
		public System_Action_xasset_Loadable_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(xasset.Loadable param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(xasset.Loadable param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// Takes a string and a Boolean and returns an xasset.Scene read from the Lua result. With self
	/// the inputs become the second and third Lua arguments.
	/// </summary>
	public class System_Func_string_bool_xasset_Scene_Event : LuaDelegate
	{
		public System_Func_string_bool_xasset_Scene_Event(LuaFunction func) : base(func) { }
		public System_Func_string_bool_xasset_Scene_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public xasset.Scene Call(System.String param0, System.Boolean param1)
		{
			return func.Invoke<xasset.Scene>(param0, param1);
		}

		public xasset.Scene CallWithSelf(System.String param0, System.Boolean param1)
		{
			return func.Invoke<xasset.Scene>(self, param0, param1);
		}
	}

	/// <summary>
	/// Forwards an xasset.Download to Lua.
	/// </summary>
	public class System_Action_xasset_Download_Event : LuaDelegate
	{
		public System_Action_xasset_Download_Event(LuaFunction func) : base(func) { }
		public System_Action_xasset_Download_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(xasset.Download param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(xasset.Download param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// Function from string to string. For example, a Lua body `return s .. "!"` makes Call("a")
	/// return "a!".
	/// </summary>
	public class System_Func_string_string_Event : LuaDelegate
	{
		public System_Func_string_string_Event(LuaFunction func) : base(func) { }
		public System_Func_string_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public System.String Call(System.String param0)
		{
			return func.Invoke<System.String>(param0);
		}

		public System.String CallWithSelf(System.String param0)
		{
			return func.Invoke<System.String>(self, param0);
		}
	}

	/// <summary>
	/// Forwards an xasset.DownloadFiles to Lua.
	/// </summary>
	public class System_Action_xasset_DownloadFiles_Event : LuaDelegate
	{
		public System_Action_xasset_DownloadFiles_Event(LuaFunction func) : base(func) { }
		public System_Action_xasset_DownloadFiles_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(xasset.DownloadFiles param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(xasset.DownloadFiles param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// Predicate over xasset.DownloadInfo. The Lua result is read as a Boolean.
	/// </summary>
	public class System_Predicate_xasset_DownloadInfo_Event : LuaDelegate
	{
		public System_Predicate_xasset_DownloadInfo_Event(LuaFunction func) : base(func) { }
		public System_Predicate_xasset_DownloadInfo_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public System.Boolean Call(xasset.DownloadInfo param0)
		{
			return func.Invoke<System.Boolean>(param0);
		}

		public System.Boolean CallWithSelf(xasset.DownloadInfo param0)
		{
			return func.Invoke<System.Boolean>(self, param0);
		}
	}

	/// <summary>
	/// Action over xasset.DownloadInfo. It forwards the item and discards any result.
	/// </summary>
	public class System_Action_xasset_DownloadInfo_Event : LuaDelegate
	{
		public System_Action_xasset_DownloadInfo_Event(LuaFunction func) : base(func) { }
		public System_Action_xasset_DownloadInfo_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(xasset.DownloadInfo param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(xasset.DownloadInfo param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// Comparison of two DownloadInfo items. It returns an Int32 whose sign gives their order, as
	/// in the other comparison wrappers.
	/// </summary>
	public class System_Comparison_xasset_DownloadInfo_Event : LuaDelegate
	{
		public System_Comparison_xasset_DownloadInfo_Event(LuaFunction func) : base(func) { }
		public System_Comparison_xasset_DownloadInfo_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Example: if the Lua function returns 1 for (a, b), a sort places b before a.
		/// </summary>
		public System.Int32 Call(xasset.DownloadInfo param0, xasset.DownloadInfo param1)
		{
			return func.Invoke<System.Int32>(param0, param1);
		}

		public System.Int32 CallWithSelf(xasset.DownloadInfo param0, xasset.DownloadInfo param1)
		{
			return func.Invoke<System.Int32>(self, param0, param1);
		}
	}

	/// <summary>
	/// DOTween getter for a float. It takes no arguments and returns the Lua result as a
	/// System.Single. In DOTween's getter/setter pattern the tween reads the starting value from
	/// the getter.
	/// </summary>
	public class DG_Tweening_Core_DOGetter_float_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_float_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_float_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public System.Single Call()
		{
			return func.Invoke<System.Single>();
		}

		public System.Single CallWithSelf()
		{
			return func.Invoke<System.Single>(self);
		}
	}

	/// <summary>
	/// The matching float setter. Each value DOTween supplies is sent to Lua, and nothing comes
	/// back.
	/// </summary>
	public class DG_Tweening_Core_DOSetter_float_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_float_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_float_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(System.Single param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(System.Single param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// Getter for a double. The Lua number is returned as System.Double.
	/// </summary>
	public class DG_Tweening_Core_DOGetter_double_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_double_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_double_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public System.Double Call()
		{
			return func.Invoke<System.Double>();
		}

		public System.Double CallWithSelf()
		{
			return func.Invoke<System.Double>(self);
		}
	}

	/// <summary>
	/// Setter for a double. It forwards the value unchanged.
	/// </summary>
	public class DG_Tweening_Core_DOSetter_double_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_double_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_double_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(System.Double param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(System.Double param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// Getter for an int. The Lua return is read as Int32.
	/// </summary>
	public class DG_Tweening_Core_DOGetter_int_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_int_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public System.Int32 Call()
		{
			return func.Invoke<System.Int32>();
		}

		public System.Int32 CallWithSelf()
		{
			return func.Invoke<System.Int32>(self);
		}
	}

	/// <summary>
	/// Setter for an int. It forwards the int to Lua.
	/// </summary>
	public class DG_Tweening_Core_DOSetter_int_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_int_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(System.Int32 param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(System.Int32 param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// Getter for an unsigned int. Invoke&lt;System.UInt32&gt; reads the Lua result.
	/// </summary>
	public class DG_Tweening_Core_DOGetter_uint_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_uint_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_uint_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public System.UInt32 Call()
		{
			return func.Invoke<System.UInt32>();
		}

		public System.UInt32 CallWithSelf()
		{
			return func.Invoke<System.UInt32>(self);
		}
	}

	/// <summary>
	/// Setter for an unsigned int. It passes the UInt32 through.
	/// </summary>
	public class DG_Tweening_Core_DOSetter_uint_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_uint_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_uint_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(System.UInt32 param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(System.UInt32 param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// Getter for a 64-bit integer. Invoke&lt;System.Int64&gt; reads the Lua result.
	/// </summary>
	public class DG_Tweening_Core_DOGetter_long_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_long_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_long_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public System.Int64 Call()
		{
			return func.Invoke<System.Int64>();
		}

		public System.Int64 CallWithSelf()
		{
			return func.Invoke<System.Int64>(self);
		}
	}

	/// <summary>
	/// Setter for a 64-bit integer. It passes the Int64 to Lua.
	/// </summary>
	public class DG_Tweening_Core_DOSetter_long_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_long_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_long_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(System.Int64 param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(System.Int64 param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// Getter for an unsigned 64-bit integer. Invoke&lt;System.UInt64&gt; reads the Lua result.
	/// </summary>
	public class DG_Tweening_Core_DOGetter_ulong_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_ulong_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_ulong_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public System.UInt64 Call()
		{
			return func.Invoke<System.UInt64>();
		}

		public System.UInt64 CallWithSelf()
		{
			return func.Invoke<System.UInt64>(self);
		}
	}

	/// <summary>
	/// Setter for an unsigned 64-bit integer. It passes the UInt64 to Lua.
	/// </summary>
	public class DG_Tweening_Core_DOSetter_ulong_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_ulong_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_ulong_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(System.UInt64 param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(System.UInt64 param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// Getter for a string. The Lua return is read as System.String.
	/// </summary>
	public class DG_Tweening_Core_DOGetter_string_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_string_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public System.String Call()
		{
			return func.Invoke<System.String>();
		}

		public System.String CallWithSelf()
		{
			return func.Invoke<System.String>(self);
		}
	}

	/// <summary>
	/// Setter for a string. It forwards the value and expects nothing back.
	/// </summary>
	public class DG_Tweening_Core_DOSetter_string_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_string_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(System.String param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(System.String param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// Getter for a Vector2. Invoke must turn the Lua result into a UnityEngine.Vector2 struct.
	/// </summary>
	public class DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public UnityEngine.Vector2 Call()
		{
			return func.Invoke<UnityEngine.Vector2>();
		}

		public UnityEngine.Vector2 CallWithSelf()
		{
			return func.Invoke<UnityEngine.Vector2>(self);
		}
	}

	/// <summary>
	/// Setter for a Vector2. It hands the struct to Lua as one argument.
	/// </summary>
	public class DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Vector2 param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(UnityEngine.Vector2 param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// Getter for a Vector3. It reads the Lua result as UnityEngine.Vector3.
	/// </summary>
	public class DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public UnityEngine.Vector3 Call()
		{
			return func.Invoke<UnityEngine.Vector3>();
		}

		public UnityEngine.Vector3 CallWithSelf()
		{
			return func.Invoke<UnityEngine.Vector3>(self);
		}
	}

	/// <summary>
	/// Setter for a Vector3. It forwards one Vector3.
	/// </summary>
	public class DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Vector3 param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(UnityEngine.Vector3 param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// Getter for a Vector4. It reads the Lua result as UnityEngine.Vector4.
	/// </summary>
	public class DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public UnityEngine.Vector4 Call()
		{
			return func.Invoke<UnityEngine.Vector4>();
		}

		public UnityEngine.Vector4 CallWithSelf()
		{
			return func.Invoke<UnityEngine.Vector4>(self);
		}
	}

	/// <summary>
	/// Setter for a Vector4. It forwards one Vector4.
	/// </summary>
	public class DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Vector4 param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(UnityEngine.Vector4 param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// Getter for a Quaternion. It reads the Lua result as UnityEngine.Quaternion.
	/// </summary>
	public class DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public UnityEngine.Quaternion Call()
		{
			return func.Invoke<UnityEngine.Quaternion>();
		}

		public UnityEngine.Quaternion CallWithSelf()
		{
			return func.Invoke<UnityEngine.Quaternion>(self);
		}
	}

	/// <summary>
	/// Setter for a Quaternion. It forwards one Quaternion.
	/// </summary>
	public class DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Quaternion param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(UnityEngine.Quaternion param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// Getter for a Color. It reads the Lua result as UnityEngine.Color.
	/// </summary>
	public class DG_Tweening_Core_DOGetter_UnityEngine_Color_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public UnityEngine.Color Call()
		{
			return func.Invoke<UnityEngine.Color>();
		}

		public UnityEngine.Color CallWithSelf()
		{
			return func.Invoke<UnityEngine.Color>(self);
		}
	}

	/// <summary>
	/// Setter for a Color. It forwards one Color.
	/// </summary>
	public class DG_Tweening_Core_DOSetter_UnityEngine_Color_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Color param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(UnityEngine.Color param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// Getter for a Rect. It reads the Lua result as UnityEngine.Rect.
	/// </summary>
	public class DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public UnityEngine.Rect Call()
		{
			return func.Invoke<UnityEngine.Rect>();
		}

		public UnityEngine.Rect CallWithSelf()
		{
			return func.Invoke<UnityEngine.Rect>(self);
		}
	}

	/// <summary>
	/// Setter for a Rect. It forwards one Rect struct.
	/// </summary>
	public class DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Rect param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(UnityEngine.Rect param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// Getter for a RectOffset. It reads the Lua result as UnityEngine.RectOffset, which is a
	/// class, so a reference comes back rather than a struct value.
	/// </summary>
	public class DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public UnityEngine.RectOffset Call()
		{
			return func.Invoke<UnityEngine.RectOffset>();
		}

		public UnityEngine.RectOffset CallWithSelf()
		{
			return func.Invoke<UnityEngine.RectOffset>(self);
		}
	}

	/// <summary>
	/// Setter for a RectOffset. It forwards the reference to Lua.
	/// </summary>
	public class DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.RectOffset param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(UnityEngine.RectOffset param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// Forwards the Camera supplied by the callback as the only Lua argument.
	/// </summary>
	public class UnityEngine_Camera_CameraCallback_Event : LuaDelegate
	{
		public UnityEngine_Camera_CameraCallback_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Camera_CameraCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Camera param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(UnityEngine.Camera param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// Forwards a System.DateTime value to Lua. CallWithSelf places self before it.
	/// </summary>
	public class OnDateUpdate_Event : LuaDelegate
	{
		public OnDateUpdate_Event(LuaFunction func) : base(func) { }
		public OnDateUpdate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(System.DateTime param0)
		{
			func.Call(param0);
		}

		public void CallWithSelf(System.DateTime param0)
		{
			func.Call(self, param0);
		}
	}

	/// <summary>
	/// Forwards a UISpriteAnimation object to Lua. As with the other void wrappers, any Lua return
	/// value is dropped.
	/// </summary>
	public class System_Action_UISpriteAnimation_Event : LuaDelegate
	{
		public System_Action_UISpriteAnimation_Event(LuaFunction func) : base(func) { }
		public System_Action_UISpriteAnimation_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UISpriteAnimation param0)
		{
			func.Call(param0);
		}

		/// <summary>
		/// Calls f(self, animation), so a Lua object method receives the animation as its first
		/// explicit parameter.
		/// </summary>
		public void CallWithSelf(UISpriteAnimation param0)
		{
			func.Call(self, param0);
		}
	}
}
