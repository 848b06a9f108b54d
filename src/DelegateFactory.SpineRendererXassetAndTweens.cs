/*
 * Turns Lua functions into typed .NET delegates and checks or pushes such delegates on a Lua
 * stack. The delegate types cover Spine renderer callbacks, xasset loading and download callbacks,
 * string filters and converters, and DOTween float, double and int getters and setters. Every
 * delegate type gets the same three members: a public factory, a Check_ method and a Push_ method.
 * The factory wraps a LuaFunction, optionally with a LuaTable receiver, in a per-type _Event
 * object and binds the delegate to that object's Call or CallWithSelf method. The Check_ method
 * tests a stack slot against the exact delegate type, and the Push_ method hands an existing
 * delegate to ToLua.Push. The factories keep no shared state, and each call builds a fresh
 * wrapper.
 */
using System;

public partial class DelegateFactory
{
	/// <summary>
	/// Builds a Spine MeshGeneratorDelegate from a Lua function, and flag picks between a plain
	/// call and a method-style call that also carries the self table. Each call creates a new
	/// wrapper, so two calls with the same func return delegates that .NET delegate equality treats
	/// as different. Code that later unsubscribes must keep and reuse the instance it got here.
	/// </summary>
	public Spine.Unity.MeshGeneratorDelegate Spine_Unity_MeshGeneratorDelegate(LuaInterface.LuaFunction func,LuaInterface.LuaTable self,bool flag)
	{
		// A null func yields a do-nothing delegate rather than null, so callers can invoke the
		// result without a null check, and the fallback runs no Lua at all.
		if(func==null)
		{
			return delegate { };
		}

		// When flag is false the self argument is never read, even if it is non-null.
		if(!flag)
		{
			Spine_Unity_MeshGeneratorDelegate_Event target = new Spine_Unity_MeshGeneratorDelegate_Event(func);
			Spine.Unity.MeshGeneratorDelegate result = target.Call;
			// Stores on the wrapper the MethodInfo of the bound Call method, taken from the
			// delegate just built, so the wrapper's method field names the exact entry point this
			// delegate invokes.
			target.method=result.Method;
			return result;
		}
		else
		{
			// The two-argument constructor hands the self table to the wrapper together with the
			// function. Binding CallWithSelf instead of Call selects the wrapper method that
			// receives it.
			Spine_Unity_MeshGeneratorDelegate_Event target = new Spine_Unity_MeshGeneratorDelegate_Event(func,self);
			Spine.Unity.MeshGeneratorDelegate result = target.CallWithSelf;
			// This is the same bookkeeping as the plain branch, but here result.Method is
			// CallWithSelf, so the stored MethodInfo differs between the two branches for the same
			// wrapper type.
			target.method=result.Method;
			return result;
		}
	}

	/// <summary>
	/// Answers whether the Lua value at stack position pos fits this delegate type. The Type passed
	/// is exactly this delegate type, and each delegate type in this class has its own Check_
	/// method with its own typeof.
	/// </summary>
	private bool Check_Spine_Unity_MeshGeneratorDelegate(IntPtr L,int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(Spine.Unity.MeshGeneratorDelegate),L,pos);
	}

	/// <summary>
	/// Pushes an already built delegate onto the Lua stack of state L without wrapping it here. Any
	/// conversion is left entirely to ToLua.Push.
	/// </summary>
	private void Push_Spine_Unity_MeshGeneratorDelegate(IntPtr L,Spine.Unity.MeshGeneratorDelegate o)
	{
		LuaInterface.ToLua.Push(L,o);
	}

	/// <summary>
	/// Has the same shape as the mesh generator factory, for the renderer delegate nested in
	/// SkeletonRenderer. SkeletonGraphic declares its own delegate with the same simple name, which
	/// gets a separate factory further down.
	/// </summary>
	public Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate(LuaInterface.LuaFunction func,LuaInterface.LuaTable self,bool flag)
	{
		if(func==null)
		{
			// An anonymous method with no parameter list converts to any delegate type without out
			// parameters, so one empty body stands in whatever the delegate's parameters are.
			return delegate { };
		}

		if(!flag)
		{
			Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event target = new Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event(func);
			Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate result = target.Call;
			target.method=result.Method;
			return result;
		}
		else
		{
			Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event target = new Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event(func,self);
			Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate result = target.CallWithSelf;
			target.method=result.Method;
			return result;
		}
	}

	private bool Check_Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate(IntPtr L,int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate),L,pos);
	}

	private void Push_Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate(IntPtr L,Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate o)
	{
		LuaInterface.ToLua.Push(L,o);
	}

	/// <summary>
	/// Wraps a Lua function as a string test of type Func&lt;string,bool&gt;.
	/// </summary>
	public Func<string,bool> System_Func_string_bool(LuaInterface.LuaFunction func,LuaInterface.LuaTable self,bool flag)
	{
		if(func==null)
		{
			// The null fallback answers false for every string, so a filter that runs "a", "b" and
			// "c" through it accepts none of them.
			return delegate { return false;};
		}

		if(!flag)
		{
			System_Func_string_bool_Event target = new System_Func_string_bool_Event(func);
			Func<string,bool> result = target.Call;
			target.method=result.Method;
			return result;
		}
		else
		{
			System_Func_string_bool_Event target = new System_Func_string_bool_Event(func,self);
			Func<string,bool> result = target.CallWithSelf;
			target.method=result.Method;
			return result;
		}
	}

	private bool Check_System_Func_string_bool(IntPtr L,int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(Func<string,bool>),L,pos);
	}

	private void Push_System_Func_string_bool(IntPtr L,Func<string,bool> o)
	{
		LuaInterface.ToLua.Push(L,o);
	}

	/// <summary>
	/// Builds the delegate declared inside SkeletonGraphic. It mirrors the SkeletonRenderer factory
	/// line for line but builds a different _Event wrapper type and returns a distinct delegate
	/// type, so the two results cannot be assigned to each other.
	/// </summary>
	public Spine.Unity.SkeletonGraphic.SkeletonRendererDelegate Spine_Unity_SkeletonGraphic_SkeletonRendererDelegate(LuaInterface.LuaFunction func,LuaInterface.LuaTable self,bool flag)
	{
		if(func==null)
		{
			return delegate { };
		}

		if(!flag)
		{
			Spine_Unity_SkeletonGraphic_SkeletonRendererDelegate_Event target = new Spine_Unity_SkeletonGraphic_SkeletonRendererDelegate_Event(func);
			Spine.Unity.SkeletonGraphic.SkeletonRendererDelegate result = target.Call;
			target.method=result.Method;
			return result;
		}
		else
		{
			Spine_Unity_SkeletonGraphic_SkeletonRendererDelegate_Event target = new Spine_Unity_SkeletonGraphic_SkeletonRendererDelegate_Event(func,self);
			Spine.Unity.SkeletonGraphic.SkeletonRendererDelegate result = target.CallWithSelf;
			target.method=result.Method;
			return result;
		}
	}

	private bool Check_Spine_Unity_SkeletonGraphic_SkeletonRendererDelegate(IntPtr L,int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(Spine.Unity.SkeletonGraphic.SkeletonRendererDelegate),L,pos);
	}

	private void Push_Spine_Unity_SkeletonGraphic_SkeletonRendererDelegate(IntPtr L,Spine.Unity.SkeletonGraphic.SkeletonRendererDelegate o)
	{
		LuaInterface.ToLua.Push(L,o);
	}

	/// <summary>
	/// Wraps a parameterless Lua function that is expected to return an xasset.Operation.
	/// </summary>
	public Func<xasset.Operation> System_Func_xasset_Operation(LuaInterface.LuaFunction func,LuaInterface.LuaTable self,bool flag)
	{
		if(func==null)
		{
			// The fallback returns default(xasset.Operation) without calling Lua, so callers must
			// handle that default rather than a live operation.
			return delegate { return default(xasset.Operation);};
		}

		if(!flag)
		{
			System_Func_xasset_Operation_Event target = new System_Func_xasset_Operation_Event(func);
			Func<xasset.Operation> result = target.Call;
			target.method=result.Method;
			return result;
		}
		else
		{
			System_Func_xasset_Operation_Event target = new System_Func_xasset_Operation_Event(func,self);
			Func<xasset.Operation> result = target.CallWithSelf;
			target.method=result.Method;
			return result;
		}
	}

	private bool Check_System_Func_xasset_Operation(IntPtr L,int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(Func<xasset.Operation>),L,pos);
	}

	private void Push_System_Func_xasset_Operation(IntPtr L,Func<xasset.Operation> o)
	{
		LuaInterface.ToLua.Push(L,o);
	}

	/// <summary>
	/// The Lua function receives a string and a System.Type and must produce an xasset.Asset. When
	/// flag is true, the self table is supplied through CallWithSelf, not by whoever invokes the
	/// delegate.
	/// </summary>
	public Func<string,Type,xasset.Asset> System_Func_string_System_Type_xasset_Asset(LuaInterface.LuaFunction func,LuaInterface.LuaTable self,bool flag)
	{
		if(func==null)
		{
			// As with the other Func factories, a missing func gives a delegate that ignores both
			// arguments and returns default(xasset.Asset).
			return delegate { return default(xasset.Asset);};
		}

		if(!flag)
		{
			System_Func_string_System_Type_xasset_Asset_Event target = new System_Func_string_System_Type_xasset_Asset_Event(func);
			Func<string,Type,xasset.Asset> result = target.Call;
			target.method=result.Method;
			return result;
		}
		else
		{
			System_Func_string_System_Type_xasset_Asset_Event target = new System_Func_string_System_Type_xasset_Asset_Event(func,self);
			Func<string,Type,xasset.Asset> result = target.CallWithSelf;
			target.method=result.Method;
			return result;
		}
	}

	private bool Check_System_Func_string_System_Type_xasset_Asset(IntPtr L,int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(Func<string,Type,xasset.Asset>),L,pos);
	}

	private void Push_System_Func_string_System_Type_xasset_Asset(IntPtr L,Func<string,Type,xasset.Asset> o)
	{
		LuaInterface.ToLua.Push(L,o);
	}

	/// <summary>
	/// Action factories such as this one return no value, so their null fallback is the same empty
	/// body used for the Spine delegates.
	/// </summary>
	public Action<xasset.RawAsset> System_Action_xasset_RawAsset(LuaInterface.LuaFunction func,LuaInterface.LuaTable self,bool flag)
	{
		if(func==null)
		{
			return delegate { };
		}

		if(!flag)
		{
			System_Action_xasset_RawAsset_Event target = new System_Action_xasset_RawAsset_Event(func);
			Action<xasset.RawAsset> result = target.Call;
			target.method=result.Method;
			return result;
		}
		else
		{
			System_Action_xasset_RawAsset_Event target = new System_Action_xasset_RawAsset_Event(func,self);
			Action<xasset.RawAsset> result = target.CallWithSelf;
			target.method=result.Method;
			return result;
		}
	}

	private bool Check_System_Action_xasset_RawAsset(IntPtr L,int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(Action<xasset.RawAsset>),L,pos);
	}

	private void Push_System_Action_xasset_RawAsset(IntPtr L,Action<xasset.RawAsset> o)
	{
		LuaInterface.ToLua.Push(L,o);
	}

	/// <summary>
	/// Builds a callback that takes an xasset.Loadable, following the same branch rules as the
	/// others, with flag alone choosing Call or CallWithSelf.
	/// </summary>
	public Action<xasset.Loadable> System_Action_xasset_Loadable(LuaInterface.LuaFunction func,LuaInterface.LuaTable self,bool flag)
	{
		if(func==null)
		{
			return delegate { };
		}

		if(!flag)
		{
			System_Action_xasset_Loadable_Event target = new System_Action_xasset_Loadable_Event(func);
			Action<xasset.Loadable> result = target.Call;
			target.method=result.Method;
			return result;
		}
		else
		{
			System_Action_xasset_Loadable_Event target = new System_Action_xasset_Loadable_Event(func,self);
			Action<xasset.Loadable> result = target.CallWithSelf;
			target.method=result.Method;
			return result;
		}
	}

	private bool Check_System_Action_xasset_Loadable(IntPtr L,int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(Action<xasset.Loadable>),L,pos);
	}

	private void Push_System_Action_xasset_Loadable(IntPtr L,Action<xasset.Loadable> o)
	{
		LuaInterface.ToLua.Push(L,o);
	}

	/// <summary>
	/// Builds a Func that takes a string and a bool and returns an xasset.Scene.
	/// </summary>
	public Func<string,bool,xasset.Scene> System_Func_string_bool_xasset_Scene(LuaInterface.LuaFunction func,LuaInterface.LuaTable self,bool flag)
	{
		if(func==null)
		{
			// The fallback ignores both arguments and returns default(xasset.Scene).
			return delegate { return default(xasset.Scene);};
		}

		if(!flag)
		{
			System_Func_string_bool_xasset_Scene_Event target = new System_Func_string_bool_xasset_Scene_Event(func);
			Func<string,bool,xasset.Scene> result = target.Call;
			target.method=result.Method;
			return result;
		}
		else
		{
			System_Func_string_bool_xasset_Scene_Event target = new System_Func_string_bool_xasset_Scene_Event(func,self);
			Func<string,bool,xasset.Scene> result = target.CallWithSelf;
			target.method=result.Method;
			return result;
		}
	}

	private bool Check_System_Func_string_bool_xasset_Scene(IntPtr L,int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(Func<string,bool,xasset.Scene>),L,pos);
	}

	private void Push_System_Func_string_bool_xasset_Scene(IntPtr L,Func<string,bool,xasset.Scene> o)
	{
		LuaInterface.ToLua.Push(L,o);
	}

	/// <summary>
	/// Builds a callback for an xasset.Download object. Each call builds a fresh
	/// System_Action_xasset_Download_Event, so the result must be kept if it is to be removed from
	/// an event later.
	/// </summary>
	public Action<xasset.Download> System_Action_xasset_Download(LuaInterface.LuaFunction func,LuaInterface.LuaTable self,bool flag)
	{
		if(func==null)
		{
			return delegate { };
		}

		if(!flag)
		{
			System_Action_xasset_Download_Event target = new System_Action_xasset_Download_Event(func);
			Action<xasset.Download> result = target.Call;
			target.method=result.Method;
			return result;
		}
		else
		{
			System_Action_xasset_Download_Event target = new System_Action_xasset_Download_Event(func,self);
			Action<xasset.Download> result = target.CallWithSelf;
			target.method=result.Method;
			return result;
		}
	}

	private bool Check_System_Action_xasset_Download(IntPtr L,int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(Action<xasset.Download>),L,pos);
	}

	private void Push_System_Action_xasset_Download(IntPtr L,Action<xasset.Download> o)
	{
		LuaInterface.ToLua.Push(L,o);
	}

	/// <summary>
	/// Wraps a Lua function as a string-to-string mapping.
	/// </summary>
	public Func<string,string> System_Func_string_string(LuaInterface.LuaFunction func,LuaInterface.LuaTable self,bool flag)
	{
		if(func==null)
		{
			// default(string) is null, so the fallback maps any input, such as "abc", to null
			// rather than returning it unchanged. Callers that concatenate or index the result
			// need a null check.
			return delegate { return default(string);};
		}

		if(!flag)
		{
			System_Func_string_string_Event target = new System_Func_string_string_Event(func);
			Func<string,string> result = target.Call;
			target.method=result.Method;
			return result;
		}
		else
		{
			System_Func_string_string_Event target = new System_Func_string_string_Event(func,self);
			Func<string,string> result = target.CallWithSelf;
			target.method=result.Method;
			return result;
		}
	}

	private bool Check_System_Func_string_string(IntPtr L,int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(Func<string,string>),L,pos);
	}

	private void Push_System_Func_string_string(IntPtr L,Func<string,string> o)
	{
		LuaInterface.ToLua.Push(L,o);
	}

	/// <summary>
	/// Builds a callback for an xasset.DownloadFiles object, following the same pattern as the
	/// single Download factory above.
	/// </summary>
	public Action<xasset.DownloadFiles> System_Action_xasset_DownloadFiles(LuaInterface.LuaFunction func,LuaInterface.LuaTable self,bool flag)
	{
		if(func==null)
		{
			return delegate { };
		}

		if(!flag)
		{
			System_Action_xasset_DownloadFiles_Event target = new System_Action_xasset_DownloadFiles_Event(func);
			Action<xasset.DownloadFiles> result = target.Call;
			target.method=result.Method;
			return result;
		}
		else
		{
			System_Action_xasset_DownloadFiles_Event target = new System_Action_xasset_DownloadFiles_Event(func,self);
			Action<xasset.DownloadFiles> result = target.CallWithSelf;
			target.method=result.Method;
			return result;
		}
	}

	private bool Check_System_Action_xasset_DownloadFiles(IntPtr L,int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(Action<xasset.DownloadFiles>),L,pos);
	}

	private void Push_System_Action_xasset_DownloadFiles(IntPtr L,Action<xasset.DownloadFiles> o)
	{
		LuaInterface.ToLua.Push(L,o);
	}
	/// <summary>
	/// Builds a Predicate over xasset.DownloadInfo. As a delegate type it is distinct from
	/// Func&lt;xasset.DownloadInfo,bool&gt;, so it is built with its own wrapper and checked with
	/// its own typeof.
	/// </summary>
	public Predicate<xasset.DownloadInfo> System_Predicate_xasset_DownloadInfo(LuaInterface.LuaFunction func,LuaInterface.LuaTable self,bool flag)
	{
		if(func==null)
		{
			// The fallback rejects every item. Passed to List.FindAll it yields an empty list, and
			// passed to List.Find it yields default(xasset.DownloadInfo).
			return delegate { return false;};
		}

		if(!flag)
		{
			System_Predicate_xasset_DownloadInfo_Event target = new System_Predicate_xasset_DownloadInfo_Event(func);
			Predicate<xasset.DownloadInfo> result = target.Call;
			target.method=result.Method;
			return result;
		}
		else
		{
			System_Predicate_xasset_DownloadInfo_Event target = new System_Predicate_xasset_DownloadInfo_Event(func,self);
			Predicate<xasset.DownloadInfo> result = target.CallWithSelf;
			target.method=result.Method;
			return result;
		}
	}

	private bool Check_System_Predicate_xasset_DownloadInfo(IntPtr L,int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(Predicate<xasset.DownloadInfo>),L,pos);
	}

	private void Push_System_Predicate_xasset_DownloadInfo(IntPtr L,Predicate<xasset.DownloadInfo> o)
	{
		LuaInterface.ToLua.Push(L,o);
	}

	/// <summary>
	/// Builds a per-item callback over xasset.DownloadInfo, with its own wrapper type separate from
	/// the Predicate and Comparison ones around it.
	/// </summary>
	public Action<xasset.DownloadInfo> System_Action_xasset_DownloadInfo(LuaInterface.LuaFunction func,LuaInterface.LuaTable self,bool flag)
	{
		if(func==null)
		{
			return delegate { };
		}

		if(!flag)
		{
			System_Action_xasset_DownloadInfo_Event target = new System_Action_xasset_DownloadInfo_Event(func);
			Action<xasset.DownloadInfo> result = target.Call;
			target.method=result.Method;
			return result;
		}
		else
		{
			System_Action_xasset_DownloadInfo_Event target = new System_Action_xasset_DownloadInfo_Event(func,self);
			Action<xasset.DownloadInfo> result = target.CallWithSelf;
			target.method=result.Method;
			return result;
		}
	}

	private bool Check_System_Action_xasset_DownloadInfo(IntPtr L,int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(Action<xasset.DownloadInfo>),L,pos);
	}

	private void Push_System_Action_xasset_DownloadInfo(IntPtr L,Action<xasset.DownloadInfo> o)
	{
		LuaInterface.ToLua.Push(L,o);
	}
	/// <summary>
	/// Builds a Comparison over xasset.DownloadInfo, the delegate shape that List.Sort accepts.
	/// </summary>
	public Comparison<xasset.DownloadInfo> System_Comparison_xasset_DownloadInfo(LuaInterface.LuaFunction func,LuaInterface.LuaTable self,bool flag)
	{
		if(func==null)
		{
			// default(int) is 0, so the fallback reports every pair as equal. A List.Sort using it
			// leaves element order up to the sort algorithm, which is not stable.
			return delegate { return default(int);};
		}

		if(!flag)
		{
			System_Comparison_xasset_DownloadInfo_Event target = new System_Comparison_xasset_DownloadInfo_Event(func);
			Comparison<xasset.DownloadInfo> result = target.Call;
			target.method=result.Method;
			return result;
		}
		else
		{
			System_Comparison_xasset_DownloadInfo_Event target = new System_Comparison_xasset_DownloadInfo_Event(func,self);
			Comparison<xasset.DownloadInfo> result = target.CallWithSelf;
			target.method=result.Method;
			return result;
		}
	}

	private bool Check_System_Comparison_xasset_DownloadInfo(IntPtr L,int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(Comparison<xasset.DownloadInfo>),L,pos);
	}

	private void Push_System_Comparison_xasset_DownloadInfo(IntPtr L,Comparison<xasset.DownloadInfo> o)
	{
		LuaInterface.ToLua.Push(L,o);
	}
	/// <summary>
	/// Builds a DOTween getter that returns a float, with flag and self behaving as in every
	/// factory above.
	/// </summary>
	public DG.Tweening.Core.DOGetter<float> DG_Tweening_Core_DOGetter_float(LuaInterface.LuaFunction func,LuaInterface.LuaTable self,bool flag)
	{
		if(func==null)
		{
			// The fallback getter always reports 0f, so anything that reads a value through it,
			// such as a tween's starting value, sees zero.
			return delegate { return default(float);};
		}

		if(!flag)
		{
			DG_Tweening_Core_DOGetter_float_Event target = new DG_Tweening_Core_DOGetter_float_Event(func);
			DG.Tweening.Core.DOGetter<float> result = target.Call;
			target.method=result.Method;
			return result;
		}
		else
		{
			DG_Tweening_Core_DOGetter_float_Event target = new DG_Tweening_Core_DOGetter_float_Event(func,self);
			DG.Tweening.Core.DOGetter<float> result = target.CallWithSelf;
			target.method=result.Method;
			return result;
		}
	}

	private bool Check_DG_Tweening_Core_DOGetter_float(IntPtr L,int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<float>),L,pos);
	}

	private void Push_DG_Tweening_Core_DOGetter_float(IntPtr L,DG.Tweening.Core.DOGetter<float> o)
	{
		LuaInterface.ToLua.Push(L,o);
	}
	/// <summary>
	/// Builds a DOTween setter that takes a float. Setters return nothing, so the null fallback is
	/// the empty body and every value written to it is dropped.
	/// </summary>
	public DG.Tweening.Core.DOSetter<float> DG_Tweening_Core_DOSetter_float(LuaInterface.LuaFunction func,LuaInterface.LuaTable self,bool flag)
	{
		if(func==null)
		{
			return delegate { };
		}

		if(!flag)
		{
			DG_Tweening_Core_DOSetter_float_Event target = new DG_Tweening_Core_DOSetter_float_Event(func);
			DG.Tweening.Core.DOSetter<float> result = target.Call;
			target.method=result.Method;
			return result;
		}
		else
		{
			DG_Tweening_Core_DOSetter_float_Event target = new DG_Tweening_Core_DOSetter_float_Event(func,self);
			DG.Tweening.Core.DOSetter<float> result = target.CallWithSelf;
			target.method=result.Method;
			return result;
		}
	}

	private bool Check_DG_Tweening_Core_DOSetter_float(IntPtr L,int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<float>),L,pos);
	}

	private void Push_DG_Tweening_Core_DOSetter_float(IntPtr L,DG.Tweening.Core.DOSetter<float> o)
	{
		LuaInterface.ToLua.Push(L,o);
	}
	/// <summary>
	/// Builds the getter for double values, with the same structure as the float getter.
	/// </summary>
	public DG.Tweening.Core.DOGetter<double> DG_Tweening_Core_DOGetter_double(LuaInterface.LuaFunction func,LuaInterface.LuaTable self,bool flag)
	{
		if(func==null)
		{
			// The fallback yields 0.0 for every read.
			return delegate { return default(double);};
		}

		if(!flag)
		{
			DG_Tweening_Core_DOGetter_double_Event target = new DG_Tweening_Core_DOGetter_double_Event(func);
			DG.Tweening.Core.DOGetter<double> result = target.Call;
			target.method=result.Method;
			return result;
		}
		else
		{
			DG_Tweening_Core_DOGetter_double_Event target = new DG_Tweening_Core_DOGetter_double_Event(func,self);
			DG.Tweening.Core.DOGetter<double> result = target.CallWithSelf;
			target.method=result.Method;
			return result;
		}
	}

	private bool Check_DG_Tweening_Core_DOGetter_double(IntPtr L,int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<double>),L,pos);
	}

	private void Push_DG_Tweening_Core_DOGetter_double(IntPtr L,DG.Tweening.Core.DOGetter<double> o)
	{
		LuaInterface.ToLua.Push(L,o);
	}
	/// <summary>
	/// Builds the setter for double values, which takes the same branches as the float setter.
	/// </summary>
	public DG.Tweening.Core.DOSetter<double> DG_Tweening_Core_DOSetter_double(LuaInterface.LuaFunction func,LuaInterface.LuaTable self,bool flag)
	{
		if(func==null)
		{
			return delegate { };
		}

		if(!flag)
		{
			DG_Tweening_Core_DOSetter_double_Event target = new DG_Tweening_Core_DOSetter_double_Event(func);
			DG.Tweening.Core.DOSetter<double> result = target.Call;
			target.method=result.Method;
			return result;
		}
		else
		{
			DG_Tweening_Core_DOSetter_double_Event target = new DG_Tweening_Core_DOSetter_double_Event(func,self);
			DG.Tweening.Core.DOSetter<double> result = target.CallWithSelf;
			target.method=result.Method;
			return result;
		}
	}

	private bool Check_DG_Tweening_Core_DOSetter_double(IntPtr L,int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<double>),L,pos);
	}

	private void Push_DG_Tweening_Core_DOSetter_double(IntPtr L,DG.Tweening.Core.DOSetter<double> o)
	{
		LuaInterface.ToLua.Push(L,o);
	}
	/// <summary>
	/// Builds the getter for int values.
	/// </summary>
	public DG.Tweening.Core.DOGetter<int> DG_Tweening_Core_DOGetter_int(LuaInterface.LuaFunction func,LuaInterface.LuaTable self,bool flag)
	{
		if(func==null)
		{
			// The fallback yields 0 for every read.
			return delegate { return default(int);};
		}

		if(!flag)
		{
			DG_Tweening_Core_DOGetter_int_Event target = new DG_Tweening_Core_DOGetter_int_Event(func);
			DG.Tweening.Core.DOGetter<int> result = target.Call;
			target.method=result.Method;
			return result;
		}
		else
		{
			DG_Tweening_Core_DOGetter_int_Event target = new DG_Tweening_Core_DOGetter_int_Event(func,self);
			DG.Tweening.Core.DOGetter<int> result = target.CallWithSelf;
			target.method=result.Method;
			return result;
		}
	}

	/// <summary>
	/// DOGetter&lt;int&gt; is a different closed type from DOGetter&lt;float&gt; and
	/// DOGetter&lt;double&gt;, so its check is a separate typeof from those.
	/// </summary>
	private bool Check_DG_Tweening_Core_DOGetter_int(IntPtr L,int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<int>),L,pos);
	}

	/// <summary>
	/// Like every Push_ method here, it passes the delegate straight to ToLua.Push without testing
	/// it for null first.
	/// </summary>
	private void Push_DG_Tweening_Core_DOGetter_int(IntPtr L,DG.Tweening.Core.DOGetter<int> o)
	{
		LuaInterface.ToLua.Push(L,o);
	}
}
