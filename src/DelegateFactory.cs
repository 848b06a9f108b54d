/*
 * Registers the functions that build, check and push each delegate type listed here. All of them
 * are taken from members of factory. The single Register method makes four passes over the same
 * delegate types in the same order. First it fills the Type-keyed dict with DelegateCreate
 * wrappers, then it calls DelegateTraits<T>.Init with the same builder members, then
 * TypeTraits<T>.Init with matching Check_ members, and finally it assigns matching Push_ members
 * to StackTraits<T>.Push. The first pass serves code that holds only a System.Type at runtime,
 * while the generic passes attach the same functions to each closed generic type. Because the
 * passes run in parallel, a delegate type is fully registered only when it appears in all four.
 */
using System;
using LuaInterface;
using UnityEngine;


public partial class DelegateFactory
{
    /// <summary>
    /// Does all the registration in one call, with no parameters and no return value. The dict pass
    /// is emptied first, so it is rebuilt on every call, and the later passes hand over the same
    /// factory members on each call. Every line names its factory member explicitly. Adding a
    /// delegate type therefore takes four new lines here, one per pass, plus the factory members
    /// those lines name.
    /// </summary>
    public static void Register()
    {
        // Emptying dict first makes each call start from no entries. Calling Register again
        // therefore rebuilds the table instead of adding every key a second time on top of the
        // first call's entries.
        dict.Clear();

        // Each entry maps the runtime Type from typeof to a DelegateCreate that wraps the factory
        // member of the same shape. A member name is the full type name with dots turned into
        // underscores and each generic argument appended after an underscore. For example,
        // System.Action gives System_Action, and System.Func<int, int> gives System_Func_int_int.
        // The Check_ and Push_ members in the later passes reuse the same suffix.
        dict.Add(typeof(System.Action), new DelegateCreate(factory.System_Action));
        dict.Add(typeof(UnityEngine.Events.UnityAction), new DelegateCreate(factory.UnityEngine_Events_UnityAction));
        // Predicate<int>, Action<int> and Comparison<int> each get their own entry even though all
        // three take an int. They are distinct delegate types, and C# does not convert one
        // delegate type into another with the same signature. The three match the delegate
        // parameters of List<int> members such as FindAll, ForEach and Sort. The same trio appears
        // below for IMultipartFormSection and DownloadInfo.
        dict.Add(typeof(System.Predicate<int>), new DelegateCreate(factory.System_Predicate_int));
        dict.Add(typeof(System.Action<int>), new DelegateCreate(factory.System_Action_int));
        dict.Add(typeof(System.Comparison<int>), new DelegateCreate(factory.System_Comparison_int));
        // Func<int, int> is keyed separately from Action<int>. The last generic argument of Func
        // is its return type, so System_Func_int_int lists the int parameter followed by the int
        // result.
        dict.Add(typeof(System.Func<int, int>), new DelegateCreate(factory.System_Func_int_int));
        // The xasset entries are keyed on exactly the generic arguments shown.
        // Action<xasset.ClearFiles, string> is a two-argument Action, and only that form is listed
        // here. Action<xasset.ClearFiles>, or any other arity, would be a different Type with no
        // entry of its own.
        dict.Add(typeof(System.Action<xasset.Asset>), new DelegateCreate(factory.System_Action_xasset_Asset));
        dict.Add(typeof(System.Action<xasset.ClearFiles, string>), new DelegateCreate(factory.System_Action_xasset_ClearFiles_string));
        dict.Add(typeof(System.Action<xasset.Operation>), new DelegateCreate(factory.System_Action_xasset_Operation));
        dict.Add(typeof(System.Action<xasset.Scene>), new DelegateCreate(factory.System_Action_xasset_Scene));
        // These three UnityAction types share one generic definition but differ in their
        // arguments: Scene with LoadSceneMode, Scene alone, and Scene with Scene. typeof therefore
        // yields three different keys, and each needs its own factory member. The member names
        // grow with every argument, as in
        // UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode.
        dict.Add(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>), new DelegateCreate(factory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode));
        dict.Add(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>), new DelegateCreate(factory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene));
        dict.Add(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>), new DelegateCreate(factory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene));
        // A delegate type nested in a class keeps the outer class in both the key and the member
        // name, so UnityEngine.Application.LogCallback becomes
        // UnityEngine_Application_LogCallback. This keeps nested delegates with the same simple
        // name in different classes apart, as with the two SkeletonRendererDelegate types further
        // down.
        dict.Add(typeof(UnityEngine.Application.AdvertisingIdentifierCallback), new DelegateCreate(factory.UnityEngine_Application_AdvertisingIdentifierCallback));
        dict.Add(typeof(UnityEngine.Application.LowMemoryCallback), new DelegateCreate(factory.UnityEngine_Application_LowMemoryCallback));
        dict.Add(typeof(UnityEngine.Application.LogCallback), new DelegateCreate(factory.UnityEngine_Application_LogCallback));
        // Action<bool>, Action<string> and Func<bool> are general-purpose shapes. One entry per
        // exact type covers every declaration of that type, whatever it is used for.
        dict.Add(typeof(System.Action<bool>), new DelegateCreate(factory.System_Action_bool));
        dict.Add(typeof(System.Action<string>), new DelegateCreate(factory.System_Action_string));
        dict.Add(typeof(System.Func<bool>), new DelegateCreate(factory.System_Func_bool));
        // PCMReaderCallback and PCMSetPositionCallback are nested in AudioClip. As with the
        // Application callbacks, the keys are these nested types themselves, not any delegate with
        // a matching signature.
        dict.Add(typeof(UnityEngine.AudioClip.PCMReaderCallback), new DelegateCreate(factory.UnityEngine_AudioClip_PCMReaderCallback));
        dict.Add(typeof(UnityEngine.AudioClip.PCMSetPositionCallback), new DelegateCreate(factory.UnityEngine_AudioClip_PCMSetPositionCallback));
        dict.Add(typeof(System.Action<UnityEngine.AsyncOperation>), new DelegateCreate(factory.System_Action_UnityEngine_AsyncOperation));
        // Types written here without a namespace add no prefix to the name. NotiData here, and
        // OnDateUpdate and UISpriteAnimation at the end, follow this rule. So
        // System.Action<NotiData> becomes System_Action_NotiData, and OnDateUpdate on its own maps
        // to a member called simply OnDateUpdate.
        dict.Add(typeof(System.Action<NotiData>), new DelegateCreate(factory.System_Action_NotiData));
        dict.Add(typeof(UnityEngine.RectTransform.ReapplyDrivenProperties), new DelegateCreate(factory.UnityEngine_RectTransform_ReapplyDrivenProperties));
        dict.Add(typeof(UnityEngine.Canvas.WillRenderCanvases), new DelegateCreate(factory.UnityEngine_Canvas_WillRenderCanvases));
        // InputField.OnValidateInput is nested in InputField under UnityEngine.UI, so its member
        // name carries every part: UnityEngine_UI_InputField_OnValidateInput.
        dict.Add(typeof(UnityEngine.UI.InputField.OnValidateInput), new DelegateCreate(factory.UnityEngine_UI_InputField_OnValidateInput));
        // UnityAction<int>, UnityAction<bool> and UnityAction<string> have the same signatures as
        // the System.Action entries above, yet they are separate types. A delegate built as one
        // cannot be passed where the other is declared, so both get their own keys.
        // UnityAction<float> has no System.Action<float> counterpart in this list.
        dict.Add(typeof(UnityEngine.Events.UnityAction<int>), new DelegateCreate(factory.UnityEngine_Events_UnityAction_int));
        dict.Add(typeof(UnityEngine.Events.UnityAction<bool>), new DelegateCreate(factory.UnityEngine_Events_UnityAction_bool));
        dict.Add(typeof(UnityEngine.Events.UnityAction<float>), new DelegateCreate(factory.UnityEngine_Events_UnityAction_float));
        dict.Add(typeof(UnityEngine.Events.UnityAction<string>), new DelegateCreate(factory.UnityEngine_Events_UnityAction_string));
        // IMultipartFormSection is an interface, so these three keys are closed over the interface
        // type itself. A Predicate or Comparison closed over a class that implements it is a
        // different Type and has no entry here.
        dict.Add(typeof(System.Predicate<UnityEngine.Networking.IMultipartFormSection>), new DelegateCreate(factory.System_Predicate_UnityEngine_Networking_IMultipartFormSection));
        dict.Add(typeof(System.Action<UnityEngine.Networking.IMultipartFormSection>), new DelegateCreate(factory.System_Action_UnityEngine_Networking_IMultipartFormSection));
        dict.Add(typeof(System.Comparison<UnityEngine.Networking.IMultipartFormSection>), new DelegateCreate(factory.System_Comparison_UnityEngine_Networking_IMultipartFormSection));
        // The Spine delegate types come from two namespaces, Spine and Spine.Unity, and every name
        // keeps its namespace. Spine.AnimationState.TrackEntryDelegate maps to
        // Spine_AnimationState_TrackEntryDelegate, while Spine.Unity.UpdateBonesDelegate maps to
        // Spine_Unity_UpdateBonesDelegate.
        dict.Add(typeof(Spine.AnimationState.TrackEntryDelegate), new DelegateCreate(factory.Spine_AnimationState_TrackEntryDelegate));
        dict.Add(typeof(Spine.AnimationState.TrackEntryEventDelegate), new DelegateCreate(factory.Spine_AnimationState_TrackEntryEventDelegate));
        dict.Add(typeof(Spine.Unity.UpdateBonesDelegate), new DelegateCreate(factory.Spine_Unity_UpdateBonesDelegate));
        dict.Add(typeof(Spine.Unity.SkeletonRenderer.InstructionDelegate), new DelegateCreate(factory.Spine_Unity_SkeletonRenderer_InstructionDelegate));
        dict.Add(typeof(Spine.Unity.MeshGeneratorDelegate), new DelegateCreate(factory.Spine_Unity_MeshGeneratorDelegate));
        // This SkeletonRendererDelegate and the one two lines down share a simple name but are
        // nested in different classes. They are therefore two keys with two members:
        // Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate and
        // Spine_Unity_SkeletonGraphic_SkeletonRendererDelegate. Swapping the two would pair each
        // type with the other's builder.
        dict.Add(typeof(Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate), new DelegateCreate(factory.Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate));
        // Func<string, bool> sits among the Spine entries and keeps the same position in each
        // later pass. Keeping all four passes in the same order lets a missing or mismatched line
        // be found by comparing them side by side.
        dict.Add(typeof(System.Func<string, bool>), new DelegateCreate(factory.System_Func_string_bool));
        dict.Add(typeof(Spine.Unity.SkeletonGraphic.SkeletonRendererDelegate), new DelegateCreate(factory.Spine_Unity_SkeletonGraphic_SkeletonRendererDelegate));
        // Func<xasset.Operation> takes no arguments and returns an Operation, which gives
        // System_Func_xasset_Operation. In the next entry, the return type xasset.Asset follows
        // two parameters, string and System.Type, and each is spelled out:
        // System_Func_string_System_Type_xasset_Asset.
        dict.Add(typeof(System.Func<xasset.Operation>), new DelegateCreate(factory.System_Func_xasset_Operation));
        dict.Add(typeof(System.Func<string, System.Type, xasset.Asset>), new DelegateCreate(factory.System_Func_string_System_Type_xasset_Asset));
        dict.Add(typeof(System.Action<xasset.RawAsset>), new DelegateCreate(factory.System_Action_xasset_RawAsset));
        dict.Add(typeof(System.Action<xasset.Loadable>), new DelegateCreate(factory.System_Action_xasset_Loadable));
        // Func<string, bool, xasset.Scene> differs from Func<string, bool> above only by the
        // trailing Scene, which is its return type. It is a separate key with its own member,
        // System_Func_string_bool_xasset_Scene.
        dict.Add(typeof(System.Func<string, bool, xasset.Scene>), new DelegateCreate(factory.System_Func_string_bool_xasset_Scene));
        dict.Add(typeof(System.Action<xasset.Download>), new DelegateCreate(factory.System_Action_xasset_Download));
        dict.Add(typeof(System.Func<string, string>), new DelegateCreate(factory.System_Func_string_string));
        dict.Add(typeof(System.Action<xasset.DownloadFiles>), new DelegateCreate(factory.System_Action_xasset_DownloadFiles));
        // The DownloadInfo trio mirrors the int and IMultipartFormSection trios: Predicate, Action
        // and Comparison over one element type, each as its own key.
        dict.Add(typeof(System.Predicate<xasset.DownloadInfo>), new DelegateCreate(factory.System_Predicate_xasset_DownloadInfo));
        dict.Add(typeof(System.Action<xasset.DownloadInfo>), new DelegateCreate(factory.System_Action_xasset_DownloadInfo));
        dict.Add(typeof(System.Comparison<xasset.DownloadInfo>), new DelegateCreate(factory.System_Comparison_xasset_DownloadInfo));
        // DOTween getters and setters are registered in pairs. There is one DOGetter<T> and one
        // DOSetter<T> for each of float, double, int, uint, long, ulong, string, Vector2, Vector3,
        // Vector4, Quaternion, Color, Rect and RectOffset. Each closed generic is a separate key,
        // so a getter or setter over a type not in this list, such as Color32, has no entry.
        dict.Add(typeof(DG.Tweening.Core.DOGetter<float>), new DelegateCreate(factory.DG_Tweening_Core_DOGetter_float));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<float>), new DelegateCreate(factory.DG_Tweening_Core_DOSetter_float));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<double>), new DelegateCreate(factory.DG_Tweening_Core_DOGetter_double));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<double>), new DelegateCreate(factory.DG_Tweening_Core_DOSetter_double));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<int>), new DelegateCreate(factory.DG_Tweening_Core_DOGetter_int));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<int>), new DelegateCreate(factory.DG_Tweening_Core_DOSetter_int));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<uint>), new DelegateCreate(factory.DG_Tweening_Core_DOGetter_uint));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<uint>), new DelegateCreate(factory.DG_Tweening_Core_DOSetter_uint));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<long>), new DelegateCreate(factory.DG_Tweening_Core_DOGetter_long));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<long>), new DelegateCreate(factory.DG_Tweening_Core_DOSetter_long));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<ulong>), new DelegateCreate(factory.DG_Tweening_Core_DOGetter_ulong));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<ulong>), new DelegateCreate(factory.DG_Tweening_Core_DOSetter_ulong));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<string>), new DelegateCreate(factory.DG_Tweening_Core_DOGetter_string));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<string>), new DelegateCreate(factory.DG_Tweening_Core_DOSetter_string));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector2>), new DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector2));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector2>), new DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector2));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector3>), new DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector3));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector3>), new DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector3));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector4>), new DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector4));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector4>), new DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector4));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>), new DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Quaternion));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>), new DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Quaternion));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Color>), new DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Color));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Color>), new DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Color));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Rect>), new DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Rect));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Rect>), new DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Rect));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>), new DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_RectOffset));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>), new DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_RectOffset));
        // The first pass ends with Camera.CameraCallback and two types written without a
        // namespace. The same three lines close each of the following passes.
        dict.Add(typeof(UnityEngine.Camera.CameraCallback), new DelegateCreate(factory.UnityEngine_Camera_CameraCallback));
        dict.Add(typeof(OnDateUpdate), new DelegateCreate(factory.OnDateUpdate));
        dict.Add(typeof(System.Action<UISpriteAnimation>), new DelegateCreate(factory.System_Action_UISpriteAnimation));

        // This second pass works through DelegateTraits<T>. C# gives each closed generic type its
        // own static members, so Init on DelegateTraits<System.Action> does not touch
        // DelegateTraits<System.Action<int>>. Each Init is handed the same factory member as the
        // matching dict entry above. Code that knows the delegate type at compile time and code
        // that holds only its Type are therefore given the same builder.
        DelegateTraits<System.Action>.Init(factory.System_Action);
        DelegateTraits<UnityEngine.Events.UnityAction>.Init(factory.UnityEngine_Events_UnityAction);
        DelegateTraits<System.Predicate<int>>.Init(factory.System_Predicate_int);
        DelegateTraits<System.Action<int>>.Init(factory.System_Action_int);
        DelegateTraits<System.Comparison<int>>.Init(factory.System_Comparison_int);
        DelegateTraits<System.Func<int, int>>.Init(factory.System_Func_int_int);
        // Each pass names its members on its own lines. If a builder is renamed, the matching line
        // here and its Check_ and Push_ counterparts below must be changed together with the
        // first-pass entry.
        DelegateTraits<System.Action<xasset.Asset>>.Init(factory.System_Action_xasset_Asset);
        DelegateTraits<System.Action<xasset.ClearFiles, string>>.Init(factory.System_Action_xasset_ClearFiles_string);
        DelegateTraits<System.Action<xasset.Operation>>.Init(factory.System_Action_xasset_Operation);
        DelegateTraits<System.Action<xasset.Scene>>.Init(factory.System_Action_xasset_Scene);
        DelegateTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>>.Init(factory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode);
        DelegateTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>>.Init(factory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene);
        DelegateTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>>.Init(factory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene);
        DelegateTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Init(factory.UnityEngine_Application_AdvertisingIdentifierCallback);
        DelegateTraits<UnityEngine.Application.LowMemoryCallback>.Init(factory.UnityEngine_Application_LowMemoryCallback);
        DelegateTraits<UnityEngine.Application.LogCallback>.Init(factory.UnityEngine_Application_LogCallback);
        DelegateTraits<System.Action<bool>>.Init(factory.System_Action_bool);
        DelegateTraits<System.Action<string>>.Init(factory.System_Action_string);
        DelegateTraits<System.Func<bool>>.Init(factory.System_Func_bool);
        DelegateTraits<UnityEngine.AudioClip.PCMReaderCallback>.Init(factory.UnityEngine_AudioClip_PCMReaderCallback);
        DelegateTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Init(factory.UnityEngine_AudioClip_PCMSetPositionCallback);
        DelegateTraits<System.Action<UnityEngine.AsyncOperation>>.Init(factory.System_Action_UnityEngine_AsyncOperation);
        DelegateTraits<System.Action<NotiData>>.Init(factory.System_Action_NotiData);
        DelegateTraits<UnityEngine.RectTransform.ReapplyDrivenProperties>.Init(factory.UnityEngine_RectTransform_ReapplyDrivenProperties);
        DelegateTraits<UnityEngine.Canvas.WillRenderCanvases>.Init(factory.UnityEngine_Canvas_WillRenderCanvases);
        DelegateTraits<UnityEngine.UI.InputField.OnValidateInput>.Init(factory.UnityEngine_UI_InputField_OnValidateInput);
        DelegateTraits<UnityEngine.Events.UnityAction<int>>.Init(factory.UnityEngine_Events_UnityAction_int);
        DelegateTraits<UnityEngine.Events.UnityAction<bool>>.Init(factory.UnityEngine_Events_UnityAction_bool);
        DelegateTraits<UnityEngine.Events.UnityAction<float>>.Init(factory.UnityEngine_Events_UnityAction_float);
        DelegateTraits<UnityEngine.Events.UnityAction<string>>.Init(factory.UnityEngine_Events_UnityAction_string);
        DelegateTraits<System.Predicate<UnityEngine.Networking.IMultipartFormSection>>.Init(factory.System_Predicate_UnityEngine_Networking_IMultipartFormSection);
        DelegateTraits<System.Action<UnityEngine.Networking.IMultipartFormSection>>.Init(factory.System_Action_UnityEngine_Networking_IMultipartFormSection);
        DelegateTraits<System.Comparison<UnityEngine.Networking.IMultipartFormSection>>.Init(factory.System_Comparison_UnityEngine_Networking_IMultipartFormSection);
        DelegateTraits<Spine.AnimationState.TrackEntryDelegate>.Init(factory.Spine_AnimationState_TrackEntryDelegate);
        DelegateTraits<Spine.AnimationState.TrackEntryEventDelegate>.Init(factory.Spine_AnimationState_TrackEntryEventDelegate);
        DelegateTraits<Spine.Unity.UpdateBonesDelegate>.Init(factory.Spine_Unity_UpdateBonesDelegate);
        DelegateTraits<Spine.Unity.SkeletonRenderer.InstructionDelegate>.Init(factory.Spine_Unity_SkeletonRenderer_InstructionDelegate);
        DelegateTraits<Spine.Unity.MeshGeneratorDelegate>.Init(factory.Spine_Unity_MeshGeneratorDelegate);
        DelegateTraits<Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate>.Init(factory.Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate);
        DelegateTraits<System.Func<string, bool>>.Init(factory.System_Func_string_bool);
        DelegateTraits<Spine.Unity.SkeletonGraphic.SkeletonRendererDelegate>.Init(factory.Spine_Unity_SkeletonGraphic_SkeletonRendererDelegate);
        DelegateTraits<System.Func<xasset.Operation>>.Init(factory.System_Func_xasset_Operation);
        DelegateTraits<System.Func<string, System.Type, xasset.Asset>>.Init(factory.System_Func_string_System_Type_xasset_Asset);
        DelegateTraits<System.Action<xasset.RawAsset>>.Init(factory.System_Action_xasset_RawAsset);
        DelegateTraits<System.Action<xasset.Loadable>>.Init(factory.System_Action_xasset_Loadable);
        DelegateTraits<System.Func<string, bool, xasset.Scene>>.Init(factory.System_Func_string_bool_xasset_Scene);
        DelegateTraits<System.Action<xasset.Download>>.Init(factory.System_Action_xasset_Download);
        DelegateTraits<System.Func<string, string>>.Init(factory.System_Func_string_string);
        DelegateTraits<System.Action<xasset.DownloadFiles>>.Init(factory.System_Action_xasset_DownloadFiles);
        DelegateTraits<System.Predicate<xasset.DownloadInfo>>.Init(factory.System_Predicate_xasset_DownloadInfo);
        DelegateTraits<System.Action<xasset.DownloadInfo>>.Init(factory.System_Action_xasset_DownloadInfo);
        DelegateTraits<System.Comparison<xasset.DownloadInfo>>.Init(factory.System_Comparison_xasset_DownloadInfo);
        // Nested generics behave the same way here. DelegateTraits<DOGetter<float>> and
        // DelegateTraits<DOGetter<double>> are distinct closed types, each with its own static
        // state, so every getter and setter is initialised on its own line.
        DelegateTraits<DG.Tweening.Core.DOGetter<float>>.Init(factory.DG_Tweening_Core_DOGetter_float);
        DelegateTraits<DG.Tweening.Core.DOSetter<float>>.Init(factory.DG_Tweening_Core_DOSetter_float);
        DelegateTraits<DG.Tweening.Core.DOGetter<double>>.Init(factory.DG_Tweening_Core_DOGetter_double);
        DelegateTraits<DG.Tweening.Core.DOSetter<double>>.Init(factory.DG_Tweening_Core_DOSetter_double);
        DelegateTraits<DG.Tweening.Core.DOGetter<int>>.Init(factory.DG_Tweening_Core_DOGetter_int);
        DelegateTraits<DG.Tweening.Core.DOSetter<int>>.Init(factory.DG_Tweening_Core_DOSetter_int);
        DelegateTraits<DG.Tweening.Core.DOGetter<uint>>.Init(factory.DG_Tweening_Core_DOGetter_uint);
        DelegateTraits<DG.Tweening.Core.DOSetter<uint>>.Init(factory.DG_Tweening_Core_DOSetter_uint);
        DelegateTraits<DG.Tweening.Core.DOGetter<long>>.Init(factory.DG_Tweening_Core_DOGetter_long);
        DelegateTraits<DG.Tweening.Core.DOSetter<long>>.Init(factory.DG_Tweening_Core_DOSetter_long);
        DelegateTraits<DG.Tweening.Core.DOGetter<ulong>>.Init(factory.DG_Tweening_Core_DOGetter_ulong);
        DelegateTraits<DG.Tweening.Core.DOSetter<ulong>>.Init(factory.DG_Tweening_Core_DOSetter_ulong);
        DelegateTraits<DG.Tweening.Core.DOGetter<string>>.Init(factory.DG_Tweening_Core_DOGetter_string);
        DelegateTraits<DG.Tweening.Core.DOSetter<string>>.Init(factory.DG_Tweening_Core_DOSetter_string);
        DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector2>>.Init(factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector2);
        DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector2>>.Init(factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector2);
        DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector3>>.Init(factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector3);
        DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector3>>.Init(factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector3);
        DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector4>>.Init(factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector4);
        DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector4>>.Init(factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector4);
        DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>>.Init(factory.DG_Tweening_Core_DOGetter_UnityEngine_Quaternion);
        DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>>.Init(factory.DG_Tweening_Core_DOSetter_UnityEngine_Quaternion);
        DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Color>>.Init(factory.DG_Tweening_Core_DOGetter_UnityEngine_Color);
        DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Color>>.Init(factory.DG_Tweening_Core_DOSetter_UnityEngine_Color);
        DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Rect>>.Init(factory.DG_Tweening_Core_DOGetter_UnityEngine_Rect);
        DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Rect>>.Init(factory.DG_Tweening_Core_DOSetter_UnityEngine_Rect);
        DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>>.Init(factory.DG_Tweening_Core_DOGetter_UnityEngine_RectOffset);
        DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>>.Init(factory.DG_Tweening_Core_DOSetter_UnityEngine_RectOffset);
        DelegateTraits<UnityEngine.Camera.CameraCallback>.Init(factory.UnityEngine_Camera_CameraCallback);
        DelegateTraits<OnDateUpdate>.Init(factory.OnDateUpdate);
        DelegateTraits<System.Action<UISpriteAnimation>>.Init(factory.System_Action_UISpriteAnimation);

        // The third pass gives TypeTraits<T>.Init the Check_ member whose suffix matches the
        // builder used for the same T above. For example, System.Action gets Check_System_Action
        // and System.Func<int, int> gets Check_System_Func_int_int. As with DelegateTraits, each
        // closed TypeTraits<T> holds separate static state.
        TypeTraits<System.Action>.Init(factory.Check_System_Action);
        TypeTraits<UnityEngine.Events.UnityAction>.Init(factory.Check_UnityEngine_Events_UnityAction);
        TypeTraits<System.Predicate<int>>.Init(factory.Check_System_Predicate_int);
        TypeTraits<System.Action<int>>.Init(factory.Check_System_Action_int);
        TypeTraits<System.Comparison<int>>.Init(factory.Check_System_Comparison_int);
        TypeTraits<System.Func<int, int>>.Init(factory.Check_System_Func_int_int);
        TypeTraits<System.Action<xasset.Asset>>.Init(factory.Check_System_Action_xasset_Asset);
        TypeTraits<System.Action<xasset.ClearFiles, string>>.Init(factory.Check_System_Action_xasset_ClearFiles_string);
        TypeTraits<System.Action<xasset.Operation>>.Init(factory.Check_System_Action_xasset_Operation);
        TypeTraits<System.Action<xasset.Scene>>.Init(factory.Check_System_Action_xasset_Scene);
        TypeTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>>.Init(factory.Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode);
        TypeTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>>.Init(factory.Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene);
        TypeTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>>.Init(factory.Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene);
        TypeTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Init(factory.Check_UnityEngine_Application_AdvertisingIdentifierCallback);
        TypeTraits<UnityEngine.Application.LowMemoryCallback>.Init(factory.Check_UnityEngine_Application_LowMemoryCallback);
        TypeTraits<UnityEngine.Application.LogCallback>.Init(factory.Check_UnityEngine_Application_LogCallback);
        TypeTraits<System.Action<bool>>.Init(factory.Check_System_Action_bool);
        TypeTraits<System.Action<string>>.Init(factory.Check_System_Action_string);
        TypeTraits<System.Func<bool>>.Init(factory.Check_System_Func_bool);
        TypeTraits<UnityEngine.AudioClip.PCMReaderCallback>.Init(factory.Check_UnityEngine_AudioClip_PCMReaderCallback);
        TypeTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Init(factory.Check_UnityEngine_AudioClip_PCMSetPositionCallback);
        TypeTraits<System.Action<UnityEngine.AsyncOperation>>.Init(factory.Check_System_Action_UnityEngine_AsyncOperation);
        TypeTraits<System.Action<NotiData>>.Init(factory.Check_System_Action_NotiData);
        TypeTraits<UnityEngine.RectTransform.ReapplyDrivenProperties>.Init(factory.Check_UnityEngine_RectTransform_ReapplyDrivenProperties);
        TypeTraits<UnityEngine.Canvas.WillRenderCanvases>.Init(factory.Check_UnityEngine_Canvas_WillRenderCanvases);
        TypeTraits<UnityEngine.UI.InputField.OnValidateInput>.Init(factory.Check_UnityEngine_UI_InputField_OnValidateInput);
        TypeTraits<UnityEngine.Events.UnityAction<int>>.Init(factory.Check_UnityEngine_Events_UnityAction_int);
        TypeTraits<UnityEngine.Events.UnityAction<bool>>.Init(factory.Check_UnityEngine_Events_UnityAction_bool);
        TypeTraits<UnityEngine.Events.UnityAction<float>>.Init(factory.Check_UnityEngine_Events_UnityAction_float);
        TypeTraits<UnityEngine.Events.UnityAction<string>>.Init(factory.Check_UnityEngine_Events_UnityAction_string);
        TypeTraits<System.Predicate<UnityEngine.Networking.IMultipartFormSection>>.Init(factory.Check_System_Predicate_UnityEngine_Networking_IMultipartFormSection);
        TypeTraits<System.Action<UnityEngine.Networking.IMultipartFormSection>>.Init(factory.Check_System_Action_UnityEngine_Networking_IMultipartFormSection);
        TypeTraits<System.Comparison<UnityEngine.Networking.IMultipartFormSection>>.Init(factory.Check_System_Comparison_UnityEngine_Networking_IMultipartFormSection);
        TypeTraits<Spine.AnimationState.TrackEntryDelegate>.Init(factory.Check_Spine_AnimationState_TrackEntryDelegate);
        TypeTraits<Spine.AnimationState.TrackEntryEventDelegate>.Init(factory.Check_Spine_AnimationState_TrackEntryEventDelegate);
        TypeTraits<Spine.Unity.UpdateBonesDelegate>.Init(factory.Check_Spine_Unity_UpdateBonesDelegate);
        TypeTraits<Spine.Unity.SkeletonRenderer.InstructionDelegate>.Init(factory.Check_Spine_Unity_SkeletonRenderer_InstructionDelegate);
        TypeTraits<Spine.Unity.MeshGeneratorDelegate>.Init(factory.Check_Spine_Unity_MeshGeneratorDelegate);
        TypeTraits<Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate>.Init(factory.Check_Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate);
        TypeTraits<System.Func<string, bool>>.Init(factory.Check_System_Func_string_bool);
        TypeTraits<Spine.Unity.SkeletonGraphic.SkeletonRendererDelegate>.Init(factory.Check_Spine_Unity_SkeletonGraphic_SkeletonRendererDelegate);
        TypeTraits<System.Func<xasset.Operation>>.Init(factory.Check_System_Func_xasset_Operation);
        TypeTraits<System.Func<string, System.Type, xasset.Asset>>.Init(factory.Check_System_Func_string_System_Type_xasset_Asset);
        TypeTraits<System.Action<xasset.RawAsset>>.Init(factory.Check_System_Action_xasset_RawAsset);
        TypeTraits<System.Action<xasset.Loadable>>.Init(factory.Check_System_Action_xasset_Loadable);
        TypeTraits<System.Func<string, bool, xasset.Scene>>.Init(factory.Check_System_Func_string_bool_xasset_Scene);
        TypeTraits<System.Action<xasset.Download>>.Init(factory.Check_System_Action_xasset_Download);
        TypeTraits<System.Func<string, string>>.Init(factory.Check_System_Func_string_string);
        TypeTraits<System.Action<xasset.DownloadFiles>>.Init(factory.Check_System_Action_xasset_DownloadFiles);
        TypeTraits<System.Predicate<xasset.DownloadInfo>>.Init(factory.Check_System_Predicate_xasset_DownloadInfo);
        TypeTraits<System.Action<xasset.DownloadInfo>>.Init(factory.Check_System_Action_xasset_DownloadInfo);
        TypeTraits<System.Comparison<xasset.DownloadInfo>>.Init(factory.Check_System_Comparison_xasset_DownloadInfo);
        // The getter and setter pairing holds in this pass too. Each Check_ member here is used
        // for exactly one closed generic, so Check_DG_Tweening_Core_DOGetter_float is not shared
        // with DOGetter<double>.
        TypeTraits<DG.Tweening.Core.DOGetter<float>>.Init(factory.Check_DG_Tweening_Core_DOGetter_float);
        TypeTraits<DG.Tweening.Core.DOSetter<float>>.Init(factory.Check_DG_Tweening_Core_DOSetter_float);
        TypeTraits<DG.Tweening.Core.DOGetter<double>>.Init(factory.Check_DG_Tweening_Core_DOGetter_double);
        TypeTraits<DG.Tweening.Core.DOSetter<double>>.Init(factory.Check_DG_Tweening_Core_DOSetter_double);
        TypeTraits<DG.Tweening.Core.DOGetter<int>>.Init(factory.Check_DG_Tweening_Core_DOGetter_int);
        TypeTraits<DG.Tweening.Core.DOSetter<int>>.Init(factory.Check_DG_Tweening_Core_DOSetter_int);
        TypeTraits<DG.Tweening.Core.DOGetter<uint>>.Init(factory.Check_DG_Tweening_Core_DOGetter_uint);
        TypeTraits<DG.Tweening.Core.DOSetter<uint>>.Init(factory.Check_DG_Tweening_Core_DOSetter_uint);
        TypeTraits<DG.Tweening.Core.DOGetter<long>>.Init(factory.Check_DG_Tweening_Core_DOGetter_long);
        TypeTraits<DG.Tweening.Core.DOSetter<long>>.Init(factory.Check_DG_Tweening_Core_DOSetter_long);
        TypeTraits<DG.Tweening.Core.DOGetter<ulong>>.Init(factory.Check_DG_Tweening_Core_DOGetter_ulong);
        TypeTraits<DG.Tweening.Core.DOSetter<ulong>>.Init(factory.Check_DG_Tweening_Core_DOSetter_ulong);
        TypeTraits<DG.Tweening.Core.DOGetter<string>>.Init(factory.Check_DG_Tweening_Core_DOGetter_string);
        TypeTraits<DG.Tweening.Core.DOSetter<string>>.Init(factory.Check_DG_Tweening_Core_DOSetter_string);
        TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector2>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector2);
        TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector2>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector2);
        TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector3>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector3);
        TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector3>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector3);
        TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector4>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector4);
        TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector4>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector4);
        TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Quaternion);
        TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Quaternion);
        TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Color>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Color);
        TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Color>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Color);
        TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Rect>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Rect);
        TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Rect>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Rect);
        TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset);
        TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset);
        TypeTraits<UnityEngine.Camera.CameraCallback>.Init(factory.Check_UnityEngine_Camera_CameraCallback);
        // OnDateUpdate has no generic arguments and is written without a namespace. Its check
        // member is therefore just Check_OnDateUpdate, matching the bare builder name
        // factory.OnDateUpdate used in the first two passes.
        TypeTraits<OnDateUpdate>.Init(factory.Check_OnDateUpdate);
        TypeTraits<System.Action<UISpriteAnimation>>.Init(factory.Check_System_Action_UISpriteAnimation);

        // In the fourth pass, StackTraits<T>.Push is assigned instead of being set through an Init
        // call. Each line therefore replaces whatever Push held for that closed type, and running
        // Register again puts back the same member. The value is always the Push_ counterpart with
        // the same suffix, such as Push_System_Action for System.Action.
        StackTraits<System.Action>.Push = factory.Push_System_Action;
        StackTraits<UnityEngine.Events.UnityAction>.Push = factory.Push_UnityEngine_Events_UnityAction;
        StackTraits<System.Predicate<int>>.Push = factory.Push_System_Predicate_int;
        StackTraits<System.Action<int>>.Push = factory.Push_System_Action_int;
        StackTraits<System.Comparison<int>>.Push = factory.Push_System_Comparison_int;
        StackTraits<System.Func<int, int>>.Push = factory.Push_System_Func_int_int;
        StackTraits<System.Action<xasset.Asset>>.Push = factory.Push_System_Action_xasset_Asset;
        StackTraits<System.Action<xasset.ClearFiles, string>>.Push = factory.Push_System_Action_xasset_ClearFiles_string;
        StackTraits<System.Action<xasset.Operation>>.Push = factory.Push_System_Action_xasset_Operation;
        StackTraits<System.Action<xasset.Scene>>.Push = factory.Push_System_Action_xasset_Scene;
        StackTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>>.Push = factory.Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode;
        StackTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>>.Push = factory.Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene;
        StackTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>>.Push = factory.Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene;
        StackTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Push = factory.Push_UnityEngine_Application_AdvertisingIdentifierCallback;
        StackTraits<UnityEngine.Application.LowMemoryCallback>.Push = factory.Push_UnityEngine_Application_LowMemoryCallback;
        StackTraits<UnityEngine.Application.LogCallback>.Push = factory.Push_UnityEngine_Application_LogCallback;
        StackTraits<System.Action<bool>>.Push = factory.Push_System_Action_bool;
        StackTraits<System.Action<string>>.Push = factory.Push_System_Action_string;
        StackTraits<System.Func<bool>>.Push = factory.Push_System_Func_bool;
        StackTraits<UnityEngine.AudioClip.PCMReaderCallback>.Push = factory.Push_UnityEngine_AudioClip_PCMReaderCallback;
        StackTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Push = factory.Push_UnityEngine_AudioClip_PCMSetPositionCallback;
        // Member names carry the UnityEngine namespace wherever a type argument comes from it, as
        // in Push_System_Action_UnityEngine_AsyncOperation.
        StackTraits<System.Action<UnityEngine.AsyncOperation>>.Push = factory.Push_System_Action_UnityEngine_AsyncOperation;
        StackTraits<System.Action<NotiData>>.Push = factory.Push_System_Action_NotiData;
        StackTraits<UnityEngine.RectTransform.ReapplyDrivenProperties>.Push = factory.Push_UnityEngine_RectTransform_ReapplyDrivenProperties;
        StackTraits<UnityEngine.Canvas.WillRenderCanvases>.Push = factory.Push_UnityEngine_Canvas_WillRenderCanvases;
        StackTraits<UnityEngine.UI.InputField.OnValidateInput>.Push = factory.Push_UnityEngine_UI_InputField_OnValidateInput;
        StackTraits<UnityEngine.Events.UnityAction<int>>.Push = factory.Push_UnityEngine_Events_UnityAction_int;
        StackTraits<UnityEngine.Events.UnityAction<bool>>.Push = factory.Push_UnityEngine_Events_UnityAction_bool;
        StackTraits<UnityEngine.Events.UnityAction<float>>.Push = factory.Push_UnityEngine_Events_UnityAction_float;
        StackTraits<UnityEngine.Events.UnityAction<string>>.Push = factory.Push_UnityEngine_Events_UnityAction_string;
        StackTraits<System.Predicate<UnityEngine.Networking.IMultipartFormSection>>.Push = factory.Push_System_Predicate_UnityEngine_Networking_IMultipartFormSection;
        StackTraits<System.Action<UnityEngine.Networking.IMultipartFormSection>>.Push = factory.Push_System_Action_UnityEngine_Networking_IMultipartFormSection;
        StackTraits<System.Comparison<UnityEngine.Networking.IMultipartFormSection>>.Push = factory.Push_System_Comparison_UnityEngine_Networking_IMultipartFormSection;
        // The Spine entries follow the first-pass order, so Push_System_Func_string_bool again
        // sits between the SkeletonRenderer and SkeletonGraphic delegates.
        StackTraits<Spine.AnimationState.TrackEntryDelegate>.Push = factory.Push_Spine_AnimationState_TrackEntryDelegate;
        StackTraits<Spine.AnimationState.TrackEntryEventDelegate>.Push = factory.Push_Spine_AnimationState_TrackEntryEventDelegate;
        StackTraits<Spine.Unity.UpdateBonesDelegate>.Push = factory.Push_Spine_Unity_UpdateBonesDelegate;
        StackTraits<Spine.Unity.SkeletonRenderer.InstructionDelegate>.Push = factory.Push_Spine_Unity_SkeletonRenderer_InstructionDelegate;
        StackTraits<Spine.Unity.MeshGeneratorDelegate>.Push = factory.Push_Spine_Unity_MeshGeneratorDelegate;
        StackTraits<Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate>.Push = factory.Push_Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate;
        StackTraits<System.Func<string, bool>>.Push = factory.Push_System_Func_string_bool;
        StackTraits<Spine.Unity.SkeletonGraphic.SkeletonRendererDelegate>.Push = factory.Push_Spine_Unity_SkeletonGraphic_SkeletonRendererDelegate;
        StackTraits<System.Func<xasset.Operation>>.Push = factory.Push_System_Func_xasset_Operation;
        StackTraits<System.Func<string, System.Type, xasset.Asset>>.Push = factory.Push_System_Func_string_System_Type_xasset_Asset;
        StackTraits<System.Action<xasset.RawAsset>>.Push = factory.Push_System_Action_xasset_RawAsset;
        StackTraits<System.Action<xasset.Loadable>>.Push = factory.Push_System_Action_xasset_Loadable;
        StackTraits<System.Func<string, bool, xasset.Scene>>.Push = factory.Push_System_Func_string_bool_xasset_Scene;
        StackTraits<System.Action<xasset.Download>>.Push = factory.Push_System_Action_xasset_Download;
        StackTraits<System.Func<string, string>>.Push = factory.Push_System_Func_string_string;
        StackTraits<System.Action<xasset.DownloadFiles>>.Push = factory.Push_System_Action_xasset_DownloadFiles;
        StackTraits<System.Predicate<xasset.DownloadInfo>>.Push = factory.Push_System_Predicate_xasset_DownloadInfo;
        StackTraits<System.Action<xasset.DownloadInfo>>.Push = factory.Push_System_Action_xasset_DownloadInfo;
        StackTraits<System.Comparison<xasset.DownloadInfo>>.Push = factory.Push_System_Comparison_xasset_DownloadInfo;
        // The DOTween pairs take up the same run of lines in this pass as in the others, from
        // DOGetter<float> through DOSetter<RectOffset>. A type dropped from one pass should be
        // dropped from all four, so that no closed StackTraits<T> keeps a Push for a type the
        // other passes no longer list.
        StackTraits<DG.Tweening.Core.DOGetter<float>>.Push = factory.Push_DG_Tweening_Core_DOGetter_float;
        StackTraits<DG.Tweening.Core.DOSetter<float>>.Push = factory.Push_DG_Tweening_Core_DOSetter_float;
        StackTraits<DG.Tweening.Core.DOGetter<double>>.Push = factory.Push_DG_Tweening_Core_DOGetter_double;
        StackTraits<DG.Tweening.Core.DOSetter<double>>.Push = factory.Push_DG_Tweening_Core_DOSetter_double;
        StackTraits<DG.Tweening.Core.DOGetter<int>>.Push = factory.Push_DG_Tweening_Core_DOGetter_int;
        StackTraits<DG.Tweening.Core.DOSetter<int>>.Push = factory.Push_DG_Tweening_Core_DOSetter_int;
        StackTraits<DG.Tweening.Core.DOGetter<uint>>.Push = factory.Push_DG_Tweening_Core_DOGetter_uint;
        StackTraits<DG.Tweening.Core.DOSetter<uint>>.Push = factory.Push_DG_Tweening_Core_DOSetter_uint;
        StackTraits<DG.Tweening.Core.DOGetter<long>>.Push = factory.Push_DG_Tweening_Core_DOGetter_long;
        StackTraits<DG.Tweening.Core.DOSetter<long>>.Push = factory.Push_DG_Tweening_Core_DOSetter_long;
        StackTraits<DG.Tweening.Core.DOGetter<ulong>>.Push = factory.Push_DG_Tweening_Core_DOGetter_ulong;
        StackTraits<DG.Tweening.Core.DOSetter<ulong>>.Push = factory.Push_DG_Tweening_Core_DOSetter_ulong;
        StackTraits<DG.Tweening.Core.DOGetter<string>>.Push = factory.Push_DG_Tweening_Core_DOGetter_string;
        StackTraits<DG.Tweening.Core.DOSetter<string>>.Push = factory.Push_DG_Tweening_Core_DOSetter_string;
        StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector2>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector2;
        StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector2>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector2;
        StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector3>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector3;
        StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector3>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector3;
        StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector4>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector4;
        StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector4>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector4;
        StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Quaternion;
        StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Quaternion;
        StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Color>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Color;
        StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Color>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Color;
        StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Rect>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Rect;
        StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Rect>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Rect;
        StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset;
        StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset;
        StackTraits<UnityEngine.Camera.CameraCallback>.Push = factory.Push_UnityEngine_Camera_CameraCallback;
        StackTraits<OnDateUpdate>.Push = factory.Push_OnDateUpdate;
        // These last three assignments match the last three lines of every earlier pass. When
        // Register returns, every listed type has had its dict entry added, both Init calls made
        // and its Push assigned.
        StackTraits<System.Action<UISpriteAnimation>>.Push = factory.Push_System_Action_UISpriteAnimation;
    }
}
