/*
 * Adapts Lua functions into typed .NET delegates for engine audio, UI, scene loading, form-section
 * and Spine animation callbacks, optionally paired with a Lua table as receiver. Each delegate
 * type gets three members: a public factory that builds the delegate, a private check that asks
 * TypeChecker.CheckDelegateType whether a Lua stack slot holds that exact type, and a private push
 * that hands a delegate to ToLua.Push. Every factory follows one path. A null function yields an
 * inert delegate. Otherwise an _Event object wrapping the function is built, its Call or
 * CallWithSelf method is bound as the delegate, and the bound method's MethodInfo is stored back
 * on that object before the delegate is returned.
 */
using System;
using LuaInterface;

public partial class DelegateFactory : System.Object
{
	/// <summary>
	/// Builds a parameterless bool-returning delegate. With func null the result always returns
	/// false. With flag false, self is ignored and the delegate is bound to target.Call. With flag
	/// true, func and self both go to the event object and the delegate is bound to
	/// target.CallWithSelf.
	/// </summary>
	public Func<System.Boolean> System_Func_bool(LuaFunction func, LuaTable self, System.Boolean flag)
	{
		// A null function still yields a callable delegate, so callers need no null check on the
		// result; this one answers false on every call.
		if (func == null)
		{
			return delegate ()
			{
				return false;
			};
		}

		// Only flag selects the branch. A non-null self with flag false is dropped, and a null
		// self with flag true is still handed to the two-argument constructor.
		if (!flag)
		{
			DelegateFactory.System_Func_bool_Event target = new DelegateFactory.System_Func_bool_Event(func);
			Func<System.Boolean> result = new Func<System.Boolean>(target.Call);
			// result.Method exists only once the delegate has been created, so this assignment
			// must follow the construction. It records the MethodInfo of target.Call on the same
			// object the delegate targets.
			target.method = result.Method;
			return result;
		}
		else
		{
			DelegateFactory.System_Func_bool_Event target = new DelegateFactory.System_Func_bool_Event(func, self);
			Func<System.Boolean> result = new Func<System.Boolean>(target.CallWithSelf);
			// This is the same bookkeeping as the unflagged branch, but the recorded MethodInfo is
			// that of CallWithSelf, so the event object can tell which entry point it was bound
			// through.
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Returns whatever TypeChecker.CheckDelegateType reports for Func&lt;bool&gt; at stack index
	/// pos in state L. This method adds no further test.
	/// </summary>
	private Boolean Check_System_Func_bool(IntPtr L, Int32 pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Func<System.Boolean>), L, pos);
	}

	/// <summary>
	/// Passes o to ToLua.Push unchanged, including when it is null.
	/// </summary>
	private void Push_System_Func_bool(IntPtr L, Func<System.Boolean> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Factory for the AudioClip sample-reading callback, whose single parameter is a float array.
	/// </summary>
	public UnityEngine.AudioClip.PCMReaderCallback UnityEngine_AudioClip_PCMReaderCallback(LuaFunction func, LuaTable self, System.Boolean flag)
	{
		if (func == null)
		{
			// The fallback body is empty, so whatever array it receives is left exactly as the
			// caller filled it.
			return delegate (float[] param0)
			{
			};
		}

		// The flag rule is the same as in every factory here: false binds Call without self, true
		// binds CallWithSelf with self.
		if (!flag)
		{
			DelegateFactory.UnityEngine_AudioClip_PCMReaderCallback_Event target = new DelegateFactory.UnityEngine_AudioClip_PCMReaderCallback_Event(func);
			UnityEngine.AudioClip.PCMReaderCallback result = new UnityEngine.AudioClip.PCMReaderCallback(target.Call);
			// Must come after the delegate is constructed, because result.Method is read from it.
			target.method = result.Method;
			return result;
		}
		else
		{
			DelegateFactory.UnityEngine_AudioClip_PCMReaderCallback_Event target = new DelegateFactory.UnityEngine_AudioClip_PCMReaderCallback_Event(func, self);
			UnityEngine.AudioClip.PCMReaderCallback result = new UnityEngine.AudioClip.PCMReaderCallback(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Checks against AudioClip.PCMReaderCallback itself, not a general Action&lt;float[]&gt;,
	/// because the two are distinct delegate types even with the same signature.
	/// </summary>
	private Boolean Check_UnityEngine_AudioClip_PCMReaderCallback(IntPtr L, Int32 pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.AudioClip.PCMReaderCallback), L, pos);
	}

	private void Push_UnityEngine_AudioClip_PCMReaderCallback(IntPtr L, UnityEngine.AudioClip.PCMReaderCallback o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Factory for the AudioClip position callback, which takes one int.
	/// </summary>
	public UnityEngine.AudioClip.PCMSetPositionCallback UnityEngine_AudioClip_PCMSetPositionCallback(LuaFunction func, LuaTable self, System.Boolean flag)
	{
		if (func == null)
		{
			// The fallback discards the int it receives and has no effect.
			return delegate (System.Int32 param0)
			{
			};
		}

		if (!flag)
		{
			DelegateFactory.UnityEngine_AudioClip_PCMSetPositionCallback_Event target = new DelegateFactory.UnityEngine_AudioClip_PCMSetPositionCallback_Event(func);
			UnityEngine.AudioClip.PCMSetPositionCallback result = new UnityEngine.AudioClip.PCMSetPositionCallback(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			DelegateFactory.UnityEngine_AudioClip_PCMSetPositionCallback_Event target = new DelegateFactory.UnityEngine_AudioClip_PCMSetPositionCallback_Event(func, self);
			UnityEngine.AudioClip.PCMSetPositionCallback result = new UnityEngine.AudioClip.PCMSetPositionCallback(target.CallWithSelf);
			// Records CallWithSelf's MethodInfo on the wrapper that also holds self.
			target.method = result.Method;
			return result;
		}
	}

	private Boolean Check_UnityEngine_AudioClip_PCMSetPositionCallback(IntPtr L, Int32 pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.AudioClip.PCMSetPositionCallback), L, pos);
	}

	private void Push_UnityEngine_AudioClip_PCMSetPositionCallback(IntPtr L, UnityEngine.AudioClip.PCMSetPositionCallback o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Wraps a Lua function as Action&lt;AsyncOperation&gt;. When func is null, the returned action
	/// accepts the operation and does nothing.
	/// </summary>
	public Action<UnityEngine.AsyncOperation> System_Action_UnityEngine_AsyncOperation(LuaFunction func, LuaTable self, System.Boolean flag)
	{
		if (func == null)
		{
			return delegate (UnityEngine.AsyncOperation param0)
			{
			};
		}

		// With flag false, any self passed in is never stored, so the Lua function receives no
		// receiver table.
		if (!flag)
		{
			DelegateFactory.System_Action_UnityEngine_AsyncOperation_Event target = new DelegateFactory.System_Action_UnityEngine_AsyncOperation_Event(func);
			Action<UnityEngine.AsyncOperation> result = new Action<UnityEngine.AsyncOperation>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			DelegateFactory.System_Action_UnityEngine_AsyncOperation_Event target = new DelegateFactory.System_Action_UnityEngine_AsyncOperation_Event(func, self);
			Action<UnityEngine.AsyncOperation> result = new Action<UnityEngine.AsyncOperation>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	private Boolean Check_System_Action_UnityEngine_AsyncOperation(IntPtr L, Int32 pos)
	{
		// The type passed is the closed generic Action<AsyncOperation>, so it is a different type
		// from the other Action<T> variants in this file.
		return TypeChecker.CheckDelegateType(typeof(Action<UnityEngine.AsyncOperation>), L, pos);
	}

	private void Push_System_Action_UnityEngine_AsyncOperation(IntPtr L, Action<UnityEngine.AsyncOperation> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Builds an Action&lt;NotiData&gt; using the same three-way choice: an empty action for a null
	/// func, Call-bound without self, or CallWithSelf-bound with self.
	/// </summary>
	public Action<NotiData> System_Action_NotiData(LuaFunction func, LuaTable self, System.Boolean flag)
	{
		if (func == null)
		{
			return delegate (NotiData param0)
			{
			};
		}

		if (!flag)
		{
			DelegateFactory.System_Action_NotiData_Event target = new DelegateFactory.System_Action_NotiData_Event(func);
			Action<NotiData> result = new Action<NotiData>(target.Call);
			// The wrapper keeps the MethodInfo of its own Call method, taken from the freshly
			// built delegate.
			target.method = result.Method;
			return result;
		}
		else
		{
			DelegateFactory.System_Action_NotiData_Event target = new DelegateFactory.System_Action_NotiData_Event(func, self);
			Action<NotiData> result = new Action<NotiData>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	private Boolean Check_System_Action_NotiData(IntPtr L, Int32 pos)
	{
		// Reports whether slot pos holds a value acceptable as Action<NotiData>, as decided by
		// TypeChecker.
		return TypeChecker.CheckDelegateType(typeof(Action<NotiData>), L, pos);
	}

	private void Push_System_Action_NotiData(IntPtr L, Action<NotiData> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Factory for RectTransform.ReapplyDrivenProperties, which takes the RectTransform being
	/// updated.
	/// </summary>
	public UnityEngine.RectTransform.ReapplyDrivenProperties UnityEngine_RectTransform_ReapplyDrivenProperties(LuaFunction func, LuaTable self, System.Boolean flag)
	{
		if (func == null)
		{
			// The fallback ignores the RectTransform argument.
			return delegate (UnityEngine.RectTransform param0)
			{
			};
		}

		if (!flag)
		{
			DelegateFactory.UnityEngine_RectTransform_ReapplyDrivenProperties_Event target = new DelegateFactory.UnityEngine_RectTransform_ReapplyDrivenProperties_Event(func);
			UnityEngine.RectTransform.ReapplyDrivenProperties result = new UnityEngine.RectTransform.ReapplyDrivenProperties(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			DelegateFactory.UnityEngine_RectTransform_ReapplyDrivenProperties_Event target = new DelegateFactory.UnityEngine_RectTransform_ReapplyDrivenProperties_Event(func, self);
			UnityEngine.RectTransform.ReapplyDrivenProperties result = new UnityEngine.RectTransform.ReapplyDrivenProperties(target.CallWithSelf);
			// The stored MethodInfo comes from result, so it names CallWithSelf rather than Call
			// in this branch.
			target.method = result.Method;
			return result;
		}
	}

	private Boolean Check_UnityEngine_RectTransform_ReapplyDrivenProperties(IntPtr L, Int32 pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.RectTransform.ReapplyDrivenProperties), L, pos);
	}

	private void Push_UnityEngine_RectTransform_ReapplyDrivenProperties(IntPtr L, UnityEngine.RectTransform.ReapplyDrivenProperties o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Factory for Canvas.WillRenderCanvases, a delegate with no parameters and no return value.
	/// </summary>
	public UnityEngine.Canvas.WillRenderCanvases UnityEngine_Canvas_WillRenderCanvases(LuaFunction func, LuaTable self, System.Boolean flag)
	{
		if (func == null)
		{
			// The no-argument fallback does nothing when invoked.
			return delegate ()
			{
			};
		}

		if (!flag)
		{
			DelegateFactory.UnityEngine_Canvas_WillRenderCanvases_Event target = new DelegateFactory.UnityEngine_Canvas_WillRenderCanvases_Event(func);
			UnityEngine.Canvas.WillRenderCanvases result = new UnityEngine.Canvas.WillRenderCanvases(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			DelegateFactory.UnityEngine_Canvas_WillRenderCanvases_Event target = new DelegateFactory.UnityEngine_Canvas_WillRenderCanvases_Event(func, self);
			UnityEngine.Canvas.WillRenderCanvases result = new UnityEngine.Canvas.WillRenderCanvases(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	private Boolean Check_UnityEngine_Canvas_WillRenderCanvases(IntPtr L, Int32 pos)
	{
		// As with every checker here, the answer is exactly what CheckDelegateType returns for
		// this one delegate type.
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Canvas.WillRenderCanvases), L, pos);
	}

	private void Push_UnityEngine_Canvas_WillRenderCanvases(IntPtr L, UnityEngine.Canvas.WillRenderCanvases o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Factory for InputField.OnValidateInput, which receives a string, an int and a char and must
	/// return a char.
	/// </summary>
	public UnityEngine.UI.InputField.OnValidateInput UnityEngine_UI_InputField_OnValidateInput(LuaFunction func, LuaTable self, System.Boolean flag)
	{
		if (func == null)
		{
			// The fallback returns (char)0 for any input. For example, ("ab", 2, 'c') yields '\0',
			// not 'c', so the typed character is not echoed back.
			return delegate (System.String param0, System.Int32 param1, System.Char param2)
			{
				return (char)0;
			};
		}

		// Both real branches return whatever the bound Call or CallWithSelf method returns as the
		// char result.
		if (!flag)
		{
			DelegateFactory.UnityEngine_UI_InputField_OnValidateInput_Event target = new DelegateFactory.UnityEngine_UI_InputField_OnValidateInput_Event(func);
			UnityEngine.UI.InputField.OnValidateInput result = new UnityEngine.UI.InputField.OnValidateInput(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			DelegateFactory.UnityEngine_UI_InputField_OnValidateInput_Event target = new DelegateFactory.UnityEngine_UI_InputField_OnValidateInput_Event(func, self);
			UnityEngine.UI.InputField.OnValidateInput result = new UnityEngine.UI.InputField.OnValidateInput(target.CallWithSelf);
			// Assigned after construction, so the wrapper records CallWithSelf's MethodInfo.
			target.method = result.Method;
			return result;
		}
	}

	private Boolean Check_UnityEngine_UI_InputField_OnValidateInput(IntPtr L, Int32 pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.UI.InputField.OnValidateInput), L, pos);
	}

	private void Push_UnityEngine_UI_InputField_OnValidateInput(IntPtr L, UnityEngine.UI.InputField.OnValidateInput o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Builds UnityAction&lt;int&gt;. With a null func, the action takes the int and does nothing.
	/// </summary>
	public UnityEngine.Events.UnityAction<System.Int32> UnityEngine_Events_UnityAction_int(LuaFunction func, LuaTable self, System.Boolean flag)
	{
		if (func == null)
		{
			return delegate (System.Int32 param0)
			{
			};
		}

		if (!flag)
		{
			DelegateFactory.UnityEngine_Events_UnityAction_int_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_int_Event(func);
			UnityEngine.Events.UnityAction<System.Int32> result = new UnityEngine.Events.UnityAction<System.Int32>(target.Call);
			// The MethodInfo of Call is read from the new delegate and stored on the wrapper it
			// targets.
			target.method = result.Method;
			return result;
		}
		else
		{
			DelegateFactory.UnityEngine_Events_UnityAction_int_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_int_Event(func, self);
			UnityEngine.Events.UnityAction<System.Int32> result = new UnityEngine.Events.UnityAction<System.Int32>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	private Boolean Check_UnityEngine_Events_UnityAction_int(IntPtr L, Int32 pos)
	{
		// The check is for UnityAction<int> only; the bool, float and string variants below each
		// have their own checker.
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<System.Int32>), L, pos);
	}

	private void Push_UnityEngine_Events_UnityAction_int(IntPtr L, UnityEngine.Events.UnityAction<System.Int32> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Builds UnityAction&lt;bool&gt; on the same pattern, with an empty action when func is null.
	/// </summary>
	public UnityEngine.Events.UnityAction<System.Boolean> UnityEngine_Events_UnityAction_bool(LuaFunction func, LuaTable self, System.Boolean flag)
	{
		if (func == null)
		{
			return delegate (System.Boolean param0)
			{
			};
		}

		// The choice between Call and CallWithSelf depends on flag alone, not on whether self is
		// null.
		if (!flag)
		{
			DelegateFactory.UnityEngine_Events_UnityAction_bool_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_bool_Event(func);
			UnityEngine.Events.UnityAction<System.Boolean> result = new UnityEngine.Events.UnityAction<System.Boolean>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			DelegateFactory.UnityEngine_Events_UnityAction_bool_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_bool_Event(func, self);
			UnityEngine.Events.UnityAction<System.Boolean> result = new UnityEngine.Events.UnityAction<System.Boolean>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	private Boolean Check_UnityEngine_Events_UnityAction_bool(IntPtr L, Int32 pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<System.Boolean>), L, pos);
	}

	private void Push_UnityEngine_Events_UnityAction_bool(IntPtr L, UnityEngine.Events.UnityAction<System.Boolean> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Builds UnityAction&lt;float&gt;. The null-function fallback drops the float.
	/// </summary>
	public UnityEngine.Events.UnityAction<System.Single> UnityEngine_Events_UnityAction_float(LuaFunction func, LuaTable self, System.Boolean flag)
	{
		if (func == null)
		{
			return delegate (System.Single param0)
			{
			};
		}

		if (!flag)
		{
			DelegateFactory.UnityEngine_Events_UnityAction_float_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_float_Event(func);
			UnityEngine.Events.UnityAction<System.Single> result = new UnityEngine.Events.UnityAction<System.Single>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			DelegateFactory.UnityEngine_Events_UnityAction_float_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_float_Event(func, self);
			UnityEngine.Events.UnityAction<System.Single> result = new UnityEngine.Events.UnityAction<System.Single>(target.CallWithSelf);
			target.method = result.Method;
			// Returns the CallWithSelf-bound delegate after its MethodInfo is recorded.
			return result;
		}
	}

	private Boolean Check_UnityEngine_Events_UnityAction_float(IntPtr L, Int32 pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<System.Single>), L, pos);
	}

	private void Push_UnityEngine_Events_UnityAction_float(IntPtr L, UnityEngine.Events.UnityAction<System.Single> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Builds UnityAction&lt;string&gt;. The null-function fallback accepts any string, including
	/// null, and does nothing.
	/// </summary>
	public UnityEngine.Events.UnityAction<System.String> UnityEngine_Events_UnityAction_string(LuaFunction func, LuaTable self, System.Boolean flag)
	{
		if (func == null)
		{
			return delegate (System.String param0)
			{
			};
		}

		if (!flag)
		{
			DelegateFactory.UnityEngine_Events_UnityAction_string_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_string_Event(func);
			UnityEngine.Events.UnityAction<System.String> result = new UnityEngine.Events.UnityAction<System.String>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			DelegateFactory.UnityEngine_Events_UnityAction_string_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_string_Event(func, self);
			UnityEngine.Events.UnityAction<System.String> result = new UnityEngine.Events.UnityAction<System.String>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Delegates to CheckDelegateType with the closed type UnityAction&lt;string&gt;.
	/// </summary>
	private Boolean Check_UnityEngine_Events_UnityAction_string(IntPtr L, Int32 pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<System.String>), L, pos);
	}

	private void Push_UnityEngine_Events_UnityAction_string(IntPtr L, UnityEngine.Events.UnityAction<System.String> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Factory for Predicate&lt;IMultipartFormSection&gt;, which must return a bool per section.
	/// </summary>
	public Predicate<UnityEngine.Networking.IMultipartFormSection> System_Predicate_UnityEngine_Networking_IMultipartFormSection(LuaFunction func, LuaTable self, System.Boolean flag)
	{
		if (func == null)
		{
			// The fallback rejects every section. Used with List<T>.FindAll, for example, it would
			// produce an empty list.
			return delegate (UnityEngine.Networking.IMultipartFormSection param0)
			{
				return false;
			};
		}

		if (!flag)
		{
			// In the non-self branch the wrapper is built from func alone, and the predicate's
			// bool comes from target.Call.
			DelegateFactory.System_Predicate_UnityEngine_Networking_IMultipartFormSection_Event target = new DelegateFactory.System_Predicate_UnityEngine_Networking_IMultipartFormSection_Event(func);
			Predicate<UnityEngine.Networking.IMultipartFormSection> result = new Predicate<UnityEngine.Networking.IMultipartFormSection>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			DelegateFactory.System_Predicate_UnityEngine_Networking_IMultipartFormSection_Event target = new DelegateFactory.System_Predicate_UnityEngine_Networking_IMultipartFormSection_Event(func, self);
			Predicate<UnityEngine.Networking.IMultipartFormSection> result = new Predicate<UnityEngine.Networking.IMultipartFormSection>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	private Boolean Check_System_Predicate_UnityEngine_Networking_IMultipartFormSection(IntPtr L, Int32 pos)
	{
		// Checks only for Predicate<IMultipartFormSection>; the Action and Comparison forms for
		// the same element type are checked separately.
		return TypeChecker.CheckDelegateType(typeof(Predicate<UnityEngine.Networking.IMultipartFormSection>), L, pos);
	}

	private void Push_System_Predicate_UnityEngine_Networking_IMultipartFormSection(IntPtr L, Predicate<UnityEngine.Networking.IMultipartFormSection> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Factory for Action&lt;IMultipartFormSection&gt;. When func is null, the returned action
	/// ignores the section it receives.
	/// </summary>
	public Action<UnityEngine.Networking.IMultipartFormSection> System_Action_UnityEngine_Networking_IMultipartFormSection(LuaFunction func, LuaTable self, System.Boolean flag)
	{
		if (func == null)
		{
			return delegate (UnityEngine.Networking.IMultipartFormSection param0)
			{
			};
		}

		if (!flag)
		{
			DelegateFactory.System_Action_UnityEngine_Networking_IMultipartFormSection_Event target = new DelegateFactory.System_Action_UnityEngine_Networking_IMultipartFormSection_Event(func);
			Action<UnityEngine.Networking.IMultipartFormSection> result = new Action<UnityEngine.Networking.IMultipartFormSection>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			DelegateFactory.System_Action_UnityEngine_Networking_IMultipartFormSection_Event target = new DelegateFactory.System_Action_UnityEngine_Networking_IMultipartFormSection_Event(func, self);
			Action<UnityEngine.Networking.IMultipartFormSection> result = new Action<UnityEngine.Networking.IMultipartFormSection>(target.CallWithSelf);
			// Stores the MethodInfo of CallWithSelf, which is only available after this delegate
			// exists.
			target.method = result.Method;
			return result;
		}
	}

	private Boolean Check_System_Action_UnityEngine_Networking_IMultipartFormSection(IntPtr L, Int32 pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Action<UnityEngine.Networking.IMultipartFormSection>), L, pos);
	}

	private void Push_System_Action_UnityEngine_Networking_IMultipartFormSection(IntPtr L, Action<UnityEngine.Networking.IMultipartFormSection> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Factory for Comparison&lt;IMultipartFormSection&gt;, which returns an int ordering two
	/// sections.
	/// </summary>
	public Comparison<UnityEngine.Networking.IMultipartFormSection> System_Comparison_UnityEngine_Networking_IMultipartFormSection(LuaFunction func, LuaTable self, System.Boolean flag)
	{
		if (func == null)
		{
			// The fallback reports every pair as equal. For any sections a and b it returns 0, so
			// a sort using it has no basis for ordering.
			return delegate (UnityEngine.Networking.IMultipartFormSection param0, UnityEngine.Networking.IMultipartFormSection param1)
			{
				return 0;
			};
		}

		// Both real branches pass the int returned by the bound method back as the comparison
		// result.
		if (!flag)
		{
			DelegateFactory.System_Comparison_UnityEngine_Networking_IMultipartFormSection_Event target = new DelegateFactory.System_Comparison_UnityEngine_Networking_IMultipartFormSection_Event(func);
			Comparison<UnityEngine.Networking.IMultipartFormSection> result = new Comparison<UnityEngine.Networking.IMultipartFormSection>(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			DelegateFactory.System_Comparison_UnityEngine_Networking_IMultipartFormSection_Event target = new DelegateFactory.System_Comparison_UnityEngine_Networking_IMultipartFormSection_Event(func, self);
			Comparison<UnityEngine.Networking.IMultipartFormSection> result = new Comparison<UnityEngine.Networking.IMultipartFormSection>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	private Boolean Check_System_Comparison_UnityEngine_Networking_IMultipartFormSection(IntPtr L, Int32 pos)
	{
		// Returns CheckDelegateType's verdict for Comparison<IMultipartFormSection> at pos.
		return TypeChecker.CheckDelegateType(typeof(Comparison<UnityEngine.Networking.IMultipartFormSection>), L, pos);
	}

	private void Push_System_Comparison_UnityEngine_Networking_IMultipartFormSection(IntPtr L, Comparison<UnityEngine.Networking.IMultipartFormSection> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Factory for Spine.AnimationState.TrackEntryDelegate, which receives one Spine.TrackEntry.
	/// </summary>
	public Spine.AnimationState.TrackEntryDelegate Spine_AnimationState_TrackEntryDelegate(LuaFunction func, LuaTable self, System.Boolean flag)
	{
		if (func == null)
		{
			// When func is null, the delegate accepts the track entry and has no effect.
			return delegate (Spine.TrackEntry param0)
			{
			};
		}

		if (!flag)
		{
			DelegateFactory.Spine_AnimationState_TrackEntryDelegate_Event target = new DelegateFactory.Spine_AnimationState_TrackEntryDelegate_Event(func);
			Spine.AnimationState.TrackEntryDelegate result = new Spine.AnimationState.TrackEntryDelegate(target.Call);
			// Records Call's MethodInfo on the wrapper holding func.
			target.method = result.Method;
			return result;
		}
		else
		{
			DelegateFactory.Spine_AnimationState_TrackEntryDelegate_Event target = new DelegateFactory.Spine_AnimationState_TrackEntryDelegate_Event(func, self);
			// CallWithSelf is bound here, and the self table is stored alongside func in the
			// wrapper.
			Spine.AnimationState.TrackEntryDelegate result = new Spine.AnimationState.TrackEntryDelegate(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	private Boolean Check_Spine_AnimationState_TrackEntryDelegate(IntPtr L, Int32 pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Spine.AnimationState.TrackEntryDelegate), L, pos);
	}

	private void Push_Spine_AnimationState_TrackEntryDelegate(IntPtr L, Spine.AnimationState.TrackEntryDelegate o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Factory for TrackEntryEventDelegate, which receives both a TrackEntry and a Spine.Event.
	/// </summary>
	public Spine.AnimationState.TrackEntryEventDelegate Spine_AnimationState_TrackEntryEventDelegate(LuaFunction func, LuaTable self, System.Boolean flag)
	{
		if (func == null)
		{
			// The two-argument fallback ignores both the entry and the event.
			return delegate (Spine.TrackEntry param0, Spine.Event param1)
			{
			};
		}

		if (!flag)
		{
			DelegateFactory.Spine_AnimationState_TrackEntryEventDelegate_Event target = new DelegateFactory.Spine_AnimationState_TrackEntryEventDelegate_Event(func);
			Spine.AnimationState.TrackEntryEventDelegate result = new Spine.AnimationState.TrackEntryEventDelegate(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			DelegateFactory.Spine_AnimationState_TrackEntryEventDelegate_Event target = new DelegateFactory.Spine_AnimationState_TrackEntryEventDelegate_Event(func, self);
			Spine.AnimationState.TrackEntryEventDelegate result = new Spine.AnimationState.TrackEntryEventDelegate(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	private Boolean Check_Spine_AnimationState_TrackEntryEventDelegate(IntPtr L, Int32 pos)
	{
		// Uses TrackEntryEventDelegate, which is separate from TrackEntryDelegate above because it
		// has a different parameter list.
		return TypeChecker.CheckDelegateType(typeof(Spine.AnimationState.TrackEntryEventDelegate), L, pos);
	}

	private void Push_Spine_AnimationState_TrackEntryEventDelegate(IntPtr L, Spine.AnimationState.TrackEntryEventDelegate o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Factory for Spine.Unity.UpdateBonesDelegate, which receives an ISkeletonAnimation.
	/// </summary>
	public Spine.Unity.UpdateBonesDelegate Spine_Unity_UpdateBonesDelegate(LuaFunction func, LuaTable self, System.Boolean flag)
	{
		if (func == null)
		{
			// When func is null, the result takes the skeleton animation and does nothing.
			return delegate (Spine.Unity.ISkeletonAnimation param0)
			{
			};
		}

		if (!flag)
		{
			DelegateFactory.Spine_Unity_UpdateBonesDelegate_Event target = new DelegateFactory.Spine_Unity_UpdateBonesDelegate_Event(func);
			Spine.Unity.UpdateBonesDelegate result = new Spine.Unity.UpdateBonesDelegate(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			DelegateFactory.Spine_Unity_UpdateBonesDelegate_Event target = new DelegateFactory.Spine_Unity_UpdateBonesDelegate_Event(func, self);
			Spine.Unity.UpdateBonesDelegate result = new Spine.Unity.UpdateBonesDelegate(target.CallWithSelf);
			// The wrapper's method field ends up naming CallWithSelf in this branch.
			target.method = result.Method;
			return result;
		}
	}

	private Boolean Check_Spine_Unity_UpdateBonesDelegate(IntPtr L, Int32 pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Spine.Unity.UpdateBonesDelegate), L, pos);
	}

	private void Push_Spine_Unity_UpdateBonesDelegate(IntPtr L, Spine.Unity.UpdateBonesDelegate o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Factory for SkeletonRenderer.InstructionDelegate, which receives a
	/// SkeletonRendererInstruction.
	/// </summary>
	public Spine.Unity.SkeletonRenderer.InstructionDelegate Spine_Unity_SkeletonRenderer_InstructionDelegate(LuaFunction func, LuaTable self, System.Boolean flag)
	{
		if (func == null)
		{
			// The fallback leaves the instruction it receives untouched.
			return delegate (Spine.Unity.SkeletonRendererInstruction param0)
			{
			};
		}

		if (!flag)
		{
			DelegateFactory.Spine_Unity_SkeletonRenderer_InstructionDelegate_Event target = new DelegateFactory.Spine_Unity_SkeletonRenderer_InstructionDelegate_Event(func);
			Spine.Unity.SkeletonRenderer.InstructionDelegate result = new Spine.Unity.SkeletonRenderer.InstructionDelegate(target.Call);
			target.method = result.Method;
			return result;
		}
		else
		{
			DelegateFactory.Spine_Unity_SkeletonRenderer_InstructionDelegate_Event target = new DelegateFactory.Spine_Unity_SkeletonRenderer_InstructionDelegate_Event(func, self);
			Spine.Unity.SkeletonRenderer.InstructionDelegate result = new Spine.Unity.SkeletonRenderer.InstructionDelegate(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}

	private Boolean Check_Spine_Unity_SkeletonRenderer_InstructionDelegate(IntPtr L, Int32 pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Spine.Unity.SkeletonRenderer.InstructionDelegate), L, pos);
	}

	private void Push_Spine_Unity_SkeletonRenderer_InstructionDelegate(IntPtr L, Spine.Unity.SkeletonRenderer.InstructionDelegate o)
	{
		// The delegate is pushed as given, with no wrapping or inspection.
		ToLua.Push(L, o);
	}

}
