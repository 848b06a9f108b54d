/*
 * Adds Transform extension methods that act on a component of the same object, or on its children
 * for the layer and sorting helpers, so callers can work with Transforms alone. Most setters look
 * the component up and do nothing when it is missing, and GetText returns null in that case.
 * Sprites come from ResMgr's instance, and the skeleton listener calls pass straight to
 * GameObjectExtend.
 */
using DG.Tweening;
using LuaInterface;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using xasset;
public static class TransformExtend
{
    /// <summary>
    /// 设置文本
    /// </summary>
    public static void SetText(this Transform tr, string str)
    {
        Text txt = tr.gameObject.GetComponent<Text>();
        if (txt)
        {
            txt.text = str;
        }
    }

    /// <summary>
    /// 获得文本
    /// </summary>
    public static string GetText(this Transform tr)
    {
        Text txt = tr.gameObject.GetComponent<Text>();
        if (txt)
        {
            return txt.text;
        }
        return null;
    }


    /// <summary>
    /// An empty path yields a null sprite from ResMgr, which clears the Image. isNative then
    /// resizes the Image to the sprite's pixel size.
    /// </summary>
    public static void SetSprite(this Transform tr, string path, bool isNative = true)
    {
        Image img = tr.gameObject.GetComponent<Image>();
        if (img)
        {
            img.sprite = ResMgr.GetInstance().LoadSprite(path);
            if (isNative)
            {
                img.SetNativeSize();//原生大小
            }
        }
    }

    public static void SetSpriteRenderer(this Transform tr, string path)
    {
        SpriteRenderer sprite = tr.gameObject.GetComponent<SpriteRenderer>();
        if (sprite)
        {
            sprite.sprite = ResMgr.GetInstance().LoadSprite(path);
        }
    }

    public static void SetActive(this Transform tr, bool active)
    {
        tr.gameObject.SetActive(active);
    }


    /// <summary>
    /// Transform.Find takes a child name or a slash-separated path relative to trans, not a deep
    /// search. A null or destroyed trans gives null.
    /// </summary>
    public static Transform FindChild(this Transform trans, string str)
    {
        if (trans)
        {
            return trans.Find(str);
        }
        return null;
    }

    /// <summary>
    /// Slider clamps the value to its min and max, so an out-of-range v is limited.
    /// </summary>
    public static void SetPercent(this Transform trans, float v)
    {
        Slider slider = trans.gameObject.GetComponent<Slider>();
        if (slider)
        {
            slider.value = v;
        }
    }

    // 按钮可交互
    public static void BtnInteractable(this Transform trans, bool status) 
    {
        Button btn = trans.GetComponent<Button>();
        if (btn)
        {
            btn.interactable = status;
        }
    }

    public static void PlayParticleSystem(this Transform trans)
    {
        ParticleSystem particle = trans.gameObject.GetComponent<ParticleSystem>();
        if (particle != null)
        {
            particle.Play();
        }
    }

    public static void SetMaterial(this Transform trans, Material mat)
    {
        MeshRenderer renderer = trans.gameObject.GetComponent<MeshRenderer>();
        if (renderer != null)
        {
            renderer.material = mat;
        }
    }
    /// <summary>
    /// Reading material gives this renderer its own copy of the material, so other renderers that
    /// share the asset keep their colour.
    /// </summary>
    public static void SetMaterialColor(this Transform trans, Color color)
    {
        MeshRenderer renderer = trans.gameObject.GetComponent<MeshRenderer>();
        if (renderer != null)
        {
            renderer.material.color = color;
        }
    }
    public static Color GetMaterialColor(this Transform trans)
    {
        MeshRenderer renderer = trans.gameObject.GetComponent<MeshRenderer>();
        return renderer.material.color;
    }

    public static void SetParticleSystemRenderer(this Transform trans, string sortLayer, int sortOrder)
    {
        // Includes trans itself but skips inactive children.
        ParticleSystemRenderer[] list = trans.gameObject.GetComponentsInChildren<ParticleSystemRenderer>();
        if (list != null)
        {
            for (int i = 0; i < list.Length; i++)
            {
                list[i].sortingLayerName = sortLayer;
                list[i].sortingOrder = sortOrder;
            }
        }
    }

    public static void SetSkinnedMeshLayer(this Transform trans, int layer)
    {
        SkinnedMeshRenderer[] list = trans.gameObject.GetComponentsInChildren<SkinnedMeshRenderer>();
        for (int i = 0; i < list.Length; i++)
        {
            list[i].gameObject.layer = layer;
        }
    }

    public static void SetMeshLayer(this Transform trans, int layer)
    {
        MeshRenderer[] list = trans.gameObject.GetComponentsInChildren<MeshRenderer>();
        for (int i = 0; i < list.Length; i++)
        {
            list[i].gameObject.layer = layer;
        }
    }

    public static void SetGOLayer(this Transform trans, int layer)
    {
        // The true argument includes inactive children, and the root is set too. The two mesh
        // helpers above skip inactive objects and only touch objects carrying that renderer.
        Transform[] list = trans.gameObject.GetComponentsInChildren<Transform>(true);
        for (int i = 0; i < list.Length; i++)
        {
            list[i].gameObject.layer = layer;
        }
    }

    // 编辑动画监听
    public static void SetSkeletonListener(this Transform trans, LuaFunction startCall = null, LuaFunction completeCall = null, LuaFunction endCall = null)
    {
        GameObjectExtend.SetSkeletonListener(trans.gameObject, startCall, completeCall, endCall);
    }
    public static void ClearSkeletonListener(this Transform trans)
    {
        GameObjectExtend.ClearSkeletonListener(trans.gameObject);
    }
	/// <summary>
	/// Forwarded unchanged to GameObjectExtend with the target's GameObject.
	/// </summary>
	public static void RemoveSkeletonListener(this Transform trans, int type)
    {
        GameObjectExtend.RemoveSkeletonListener(trans.gameObject, type);
    }

    public static void Show(this Transform tr)
    {
        tr.gameObject.SetActive(true);
    }
    public static void Hide(this Transform tr)
    {
        tr.gameObject.SetActive(false);
    }

}
