using System.Collections.Generic;
using LuaInterface;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using System;
using Spine.Unity;

public static class GameObjectExtend
{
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
        UnityEngine.Component component = go.GetComponent(classType);
        if (component == null)
        {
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
        return null;
    }
    public static void SetSprite(this GameObject go, string path, bool isNative = true)
    {
        var image = go.GetComponent<Image>();
        if (image)
        {
            image.sprite = ResMgr.GetInstance().LoadSprite(path);
            if (isNative)
                image.SetNativeSize();
        }
    }
    public static void SetSpriteRenderer(this GameObject go, string path)
    {
        var image = go.GetComponent<SpriteRenderer>();
        if (image)
        {
            image.sprite = ResMgr.GetInstance().LoadSprite(path);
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
        if (renderer != null)
            renderer.material.color = color;
    }
    public static Color GetMaterialColor(this GameObject go)
    {
        return go.GetComponent<MeshRenderer>().material.color;
    }
    public static void SetParticleSystemRenderer(this GameObject go, string sortLayer, int sortOrder)
    {
        ParticleSystemRenderer[] partRenderers = go.GetComponentsInChildren<ParticleSystemRenderer>();
        if (partRenderers == null)
            return;
        for (int i = 0; i < partRenderers.Length; ++i)
        {
            partRenderers[i].sortingLayerName = sortLayer;
            partRenderers[i].sortingOrder = sortOrder;
        }
    }
    public static void SetSkinnedMeshLayer(this GameObject go, int sortLayer)
    {
        SkinnedMeshRenderer[] skinMeshRenderers = go.GetComponentsInChildren<SkinnedMeshRenderer>();
        for (int i = 0; i < skinMeshRenderers.Length; ++i)
        {
            skinMeshRenderers[i].gameObject.layer = sortLayer;
        }
    }

    public static void SetMeshLayer(this GameObject go, int sortLayer)
    {
        MeshRenderer[] meshRenderers = go.GetComponentsInChildren<MeshRenderer>();
        for (int i = 0; i < meshRenderers.Length; ++i)
        {
            meshRenderers[i].gameObject.layer = sortLayer;
        }
    }

    public static void SetGOLayer(this GameObject go, int sortLayer)
    {
        Transform[] allTrans = go.GetComponentsInChildren<Transform>();
        for (int i = 0; i < allTrans.Length; ++i)
        {
            allTrans[i].gameObject.layer = sortLayer;
        }
    }

    #region spine相关
    static private Dictionary<int, Dictionary<SpinEventType, List<Action>>> unregisterSpinEventActionsss = new Dictionary<int, Dictionary<SpinEventType, List<Action>>>();
    enum SpinEventType
    {
        Start,
        Complete,
        End,
    }
    static void AddUnregisterSpinEventActionList(int objectID, SpinEventType eventType, Action action)
    {
        Dictionary<SpinEventType, List<Action>> dict;

        if (!unregisterSpinEventActionsss.TryGetValue(objectID, out dict))
        {
            dict = new Dictionary<SpinEventType, List<Action>>();
            unregisterSpinEventActionsss.Add(objectID, dict);
        }

        List<Action> list;

        if (!dict.TryGetValue(eventType, out list))
        {
            list = new List<Action>();
            dict.Add(eventType, list);
        }

        list.Add(action);
    }

    static void DoUnregisterSpinEventActionList(int objectID, SpinEventType eventType)
    {
        Dictionary<SpinEventType, List<Action>> dict;
        if (!unregisterSpinEventActionsss.TryGetValue(objectID, out dict))
        {
            return;
        }
        List<Action> list;
        if (!dict.TryGetValue(eventType, out list))
        {
            return;
        }
        foreach (var action in list)
        {
            action();
        }
        dict.Remove(eventType);
        if (dict.Count == 0)
            unregisterSpinEventActionsss.Remove(objectID);
    }

    public static void SetSkeletonListener(this GameObject go,
        LuaFunction startCall = null,
        LuaFunction completeCall = null,
        LuaFunction endCall = null
        )
    {
        var spine = go.GetComponent<SkeletonGraphic>();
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
        AddUnregisterSpinEventActionList(go.GetInstanceID(), SpinEventType.Start, () =>
        {
            spine.AnimationState.Start -= startAc;
        });
        AddUnregisterSpinEventActionList(go.GetInstanceID(), SpinEventType.Complete, () =>
        {
            spine.AnimationState.Complete -= completeAc;
        });
        AddUnregisterSpinEventActionList(go.GetInstanceID(), SpinEventType.End, () =>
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
        DoUnregisterSpinEventActionList(go.GetInstanceID(), SpinEventType.Start);
        DoUnregisterSpinEventActionList(go.GetInstanceID(), SpinEventType.Complete);
        DoUnregisterSpinEventActionList(go.GetInstanceID(), SpinEventType.End);
    }

    /// <summary>
    /// 清除spine监听
    /// </summary>
    /// <param name="type"> 0:startListener ; 1 Complete 2 End; others CLEARALL </param>
    public static void RemoveSkeletonListener(this GameObject go, int type)
    {
        if (type == 0)
        {
            DoUnregisterSpinEventActionList(go.GetInstanceID(), SpinEventType.Start);
        }
        else if (type == 1)
        {
            DoUnregisterSpinEventActionList(go.GetInstanceID(), SpinEventType.Complete);
        }
        else if (type == 2)
        {
            DoUnregisterSpinEventActionList(go.GetInstanceID(), SpinEventType.End);
        }
        else
        {
            ClearSkeletonListener(go);
        }
    }
    #endregion
}
