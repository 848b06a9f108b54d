/*
 * Adds GameObject extension methods that let Lua scripts reach common components without fetching
 * them first: UI text, sprites, sliders, buttons, renderers, layers and Spine listeners. Most
 * setters do nothing when the component is missing. The Spine part keeps a static table, keyed by
 * instance ID, of closures that detach handlers added earlier. SetSkeletonListener fills this
 * table, and ClearSkeletonListener or RemoveSkeletonListener empties it.
 */
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using System;
using Spine.Unity;

public static class GameObjectExtend
{
    /// <summary>
    /// FindChild and Find both search by path under the object's own Transform with Transform.Find,
    /// and return null when nothing matches.
    /// </summary>
    public static Transform FindChild(this GameObject go, string str)
    {
        var t = go.GetComponent<Transform>();
        if (t)
        {
            return t.Find(str);
        }
        return null;
    }
    public static Transform Find(this GameObject go, string str)
    {
        var t = go.GetComponent<Transform>();
        if (t)
        {
            return t.Find(str);
        }
        return null;
    }
    public static void SetText(this GameObject go, string str)
    {
        var text = go.GetComponent<Text>();
        if (text)
        {
            text.text = str;
        }
    }
    public static Component AddComponentByString(this GameObject go, string classType)
    {
        // An existing component whose type name matches is returned first, so calling twice never
        // adds a duplicate.
        UnityEngine.Component component = go.GetComponent(classType);
        if (component == null)
        {
            // With throwOnError and ignoreCase both true, a name that cannot be resolved throws
            // instead of returning null. Types outside the calling assembly and the core library
            // need an assembly-qualified name.
            Type type = Type.GetType(classType, true, true);
            go.AddComponent(type);
            component = go.GetComponent(type);
        }
        return component;
    }

    public static string GetText(this GameObject go)
    {
        var text = go.GetComponent<Text>();
        if (text)
        {
            return text.text;
        }
        // Returns null, not an empty string, when there is no Text component.
        return null;
    }
    public static void SetSprite(this GameObject go, string path, bool isNative = true)
    {
        var image = go.GetComponent<Image>();
        if (image)
        {
            // isNative defaults to true, which resizes the Image to the sprite's own pixel size
            // after ResMgr's LoadSprite supplies it.
            image.sprite = ResMgr.GetInstance().LoadSprite(path);
            if (isNative)
                image.SetNativeSize();
        }
    }
    public static void SetSpriteRenderer(this GameObject go, string path)
    {
        var spriteRenderer = go.GetComponent<SpriteRenderer>();
        if (spriteRenderer)
        {
            spriteRenderer.sprite = ResMgr.GetInstance().LoadSprite(path);
        }
    }

    public static void SetPercent(this GameObject go, float v)
    {
        var slider = go.GetComponent<Slider>();
        if (slider)
        {
            slider.value = v;
        }
    }

    public static void BtnInteractable(this GameObject go, bool status)
    {
        var btn = go.GetComponent<Button>();
        if (btn)
        {
            btn.interactable = status;
        }
    }

    public static void PlayParticleSystem(this GameObject go)
    {
        ParticleSystem particle = go.GetComponent<ParticleSystem>();
        if (particle != null)
            particle.Play();
    }

    public static void SetMaterial(this GameObject go, Material mat)
    {
        MeshRenderer renderer = go.GetComponent<MeshRenderer>();
        if (renderer != null)
            renderer.material = mat;
    }
    public static void SetMaterialColor(this GameObject go, Color color)
    {
        MeshRenderer renderer = go.GetComponent<MeshRenderer>();
        // Reading renderer.material gives this renderer its own material instance, so the color
        // change does not reach other objects that share the asset.
        if (renderer != null)
            renderer.material.color = color;
    }
    public static Color GetMaterialColor(this GameObject go)
    {
        // Unlike the setters, this has no null check and needs a MeshRenderer on the object.
        return go.GetComponent<MeshRenderer>().material.color;
    }
    public static void SetParticleSystemRenderer(this GameObject go, string sortLayer, int sortOrder)
    {
        // Every ParticleSystemRenderer on the object and its active children gets the same sorting
        // layer and order.
        ParticleSystemRenderer[] partRenderers = go.GetComponentsInChildren<ParticleSystemRenderer>();
        if (partRenderers == null)
            return;
        for (int i = 0; i < partRenderers.Length; ++i)
        {
            partRenderers[i].sortingLayerName = sortLayer;
            partRenderers[i].sortingOrder = sortOrder;
        }
    }
    public static void SetSkinnedMeshLayer(this GameObject go, int layer)
    {
        SkinnedMeshRenderer[] skinMeshRenderers = go.GetComponentsInChildren<SkinnedMeshRenderer>();
        for (int i = 0; i < skinMeshRenderers.Length; ++i)
        {
            skinMeshRenderers[i].gameObject.layer = layer;
        }
    }

    public static void SetMeshLayer(this GameObject go, int layer)
    {
        MeshRenderer[] meshRenderers = go.GetComponentsInChildren<MeshRenderer>();
        for (int i = 0; i < meshRenderers.Length; ++i)
        {
            meshRenderers[i].gameObject.layer = layer;
        }
    }

    public static void SetGOLayer(this GameObject go, int layer)
    {
        // GetComponentsInChildren includes the object itself, so the root and each active
        // descendant get the layer. Inactive children are skipped by default.
        Transform[] allTrans = go.GetComponentsInChildren<Transform>();
        for (int i = 0; i < allTrans.Length; ++i)
        {
            allTrans[i].gameObject.layer = layer;
        }
    }

    #region spine相关
    /// <summary>
    /// Maps instance ID to event type to closures that each remove one handler. An entry exists
    /// only while it holds at least one closure.
    /// </summary>
    static private Dictionary<int, Dictionary<SpineEventType, List<Action>>> unregisterSpineEventActions = new Dictionary<int, Dictionary<SpineEventType, List<Action>>>();
    enum SpineEventType
    {
        Start,
        Complete,
        End,
    }
    static void AddUnregisterSpineEventActionList(int objectID, SpineEventType eventType, Action action)
    {
        Dictionary<SpineEventType, List<Action>> dict;

        if (!unregisterSpineEventActions.TryGetValue(objectID, out dict))
        {
            dict = new Dictionary<SpineEventType, List<Action>>();
            unregisterSpineEventActions.Add(objectID, dict);
        }

        List<Action> list;

        if (!dict.TryGetValue(eventType, out list))
        {
            list = new List<Action>();
            dict.Add(eventType, list);
        }

        // Closures build up, one per SetSkeletonListener call, so every listener ever added can be
        // removed later.
        list.Add(action);
    }

    static void DoUnregisterSpineEventActionList(int objectID, SpineEventType eventType)
    {
        Dictionary<SpineEventType, List<Action>> dict;
        if (!unregisterSpineEventActions.TryGetValue(objectID, out dict))
        {
            return;
        }
        List<Action> list;
        if (!dict.TryGetValue(eventType, out list))
        {
            return;
        }
        // Runs every stored closure, then deletes the list, and drops the object's entry once no
        // event types remain.
        foreach (var action in list)
        {
            action();
        }
        dict.Remove(eventType);
        if (dict.Count == 0)
            unregisterSpineEventActions.Remove(objectID);
    }

    /// <summary>
    /// Needs a SkeletonGraphic. Each call adds a new set of handlers without removing earlier ones,
    /// so after two calls both sets of Lua functions run on every event until the listeners are
    /// cleared.
    /// </summary>
    public static void SetSkeletonListener(this GameObject go,
        LuaFunction startCall = null,
        LuaFunction completeCall = null,
        LuaFunction endCall = null
        )
    {
        var spine = go.GetComponent<SkeletonGraphic>();
        // Handlers check for null, so a caller may pass only some of the three functions. The
        // others are still attached but do nothing.
        Spine.AnimationState.TrackEntryDelegate startAc = (entry) =>
        {
            if (startCall != null)
                startCall.Call(entry);
        };
        Spine.AnimationState.TrackEntryDelegate completeAc = (entry) =>
        {
            if (completeCall != null)
                completeCall.Call(entry);
        };
        Spine.AnimationState.TrackEntryDelegate endAc = (entry) =>
        {
            if (endCall != null)
                endCall.Call(entry);
        };
        // Removal closures are stored before subscribing, and each captures its own delegate so
        // that exactly that handler is detached later.
        AddUnregisterSpineEventActionList(go.GetInstanceID(), SpineEventType.Start, () =>
        {
            spine.AnimationState.Start -= startAc;
        });
        AddUnregisterSpineEventActionList(go.GetInstanceID(), SpineEventType.Complete, () =>
        {
            spine.AnimationState.Complete -= completeAc;
        });
        AddUnregisterSpineEventActionList(go.GetInstanceID(), SpineEventType.End, () =>
        {
            spine.AnimationState.End -= endAc;
        });
        //监听在此处添加
        spine.AnimationState.Start += startAc;
        spine.AnimationState.Complete += completeAc;
        spine.AnimationState.End += endAc;
    }

    public static void ClearSkeletonListener(this GameObject go)
    {
        DoUnregisterSpineEventActionList(go.GetInstanceID(), SpineEventType.Start);
        DoUnregisterSpineEventActionList(go.GetInstanceID(), SpineEventType.Complete);
        DoUnregisterSpineEventActionList(go.GetInstanceID(), SpineEventType.End);
    }

    /// <summary>
    /// 清除spine监听
    /// </summary>
    /// <param name="type"> 0:startListener ; 1 Complete 2 End; others CLEARALL </param>
    public static void RemoveSkeletonListener(this GameObject go, int type)
    {
        // Types 0, 1 and 2 remove the Start, Complete and End handlers, and any other number, such
        // as 3 or -1, removes all three.
        if (type == 0)
        {
            DoUnregisterSpineEventActionList(go.GetInstanceID(), SpineEventType.Start);
        }
        else if (type == 1)
        {
            DoUnregisterSpineEventActionList(go.GetInstanceID(), SpineEventType.Complete);
        }
        else if (type == 2)
        {
            DoUnregisterSpineEventActionList(go.GetInstanceID(), SpineEventType.End);
        }
        else
        {
            ClearSkeletonListener(go);
        }
    }
    #endregion
}
