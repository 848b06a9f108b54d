/*
 * Loads bundled assets through xasset (prefabs, sprites, textures, audio, text and scenes) and
 * fetches external images over HTTP, turning them into centre-pivot sprites that are handed to Lua
 * callbacks. One component registers itself as the static instance in Start, so GetInstance
 * returns null until that has run. Textures that are downloaded or read from files are kept in
 * textureCache, keyed by file path. _SaveNetTexture stores a texture under its savePath and writes
 * a PNG there, so SetSpriteFromFile can later serve that same path from memory before it touches
 * the disk. Start also makes sure the SP_Head folder exists under the temporary cache path.
 */
using DG.Tweening;
using LuaFramework;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

// 负责外部图片的加载处理，如头像、聊天表情；
public class ResMgr : MonoBehaviour
{

    /// <summary>
    /// Set only in Start, so it is null before this component's first Start.
    /// </summary>
    private static ResMgr Instance;
    /// <summary>
    /// Keyed by local file path; the only operations are Add and lookup, so each distinct path
    /// keeps its texture in memory for this component's lifetime.
    /// </summary>
    private Dictionary<string, Texture2D> textureCache;
    public static ResMgr GetInstance()
    {
        return Instance;
    }
    void Start()
    {
        Instance = this;
        textureCache = new Dictionary<string, Texture2D>();

        // Created up front so that later writes into this folder find it present.
        string path = Application.temporaryCachePath + "/SP_Head/";
        if (!Directory.Exists(path))
        {
            Directory.CreateDirectory(path);
        }
    }

    /// <summary>
    /// Loads and clones a prefab synchronously. An empty nodeName keeps Unity's clone name. A
    /// layerIndex of 0 means "leave the prefab's layer", so layer 0 cannot be forced here. Only the
    /// root's layer changes, not its children's.
    /// </summary>
    public Transform LoadPrefab(string path, Transform parent = null, string nodeName = "", int layerIndex = 0)
    {
        GameObject prefab = Object.Instantiate(xasset.Asset.Load(path, typeof(GameObject)).asset as GameObject);
        if (nodeName != "")
        {
            prefab.name = nodeName;
        }
        if (layerIndex != 0)
        {
            prefab.layer = layerIndex;
        }

        if (parent)
        {
            // SetParent keeps the world position by default, so local scale and position are reset
            // afterwards to put the clone at the parent's origin at scale 1.
            prefab.transform.SetParent(parent);
            prefab.transform.localScale = Vector3.one;
            prefab.transform.localPosition = Vector3.zero;
            RectTransform rect = prefab.GetComponent<RectTransform>();
            if (rect != null)
            {
                // Zero offsets place the rect's edges on its anchors. With stretch anchors the UI
                // fills the parent; with point anchors the size becomes 0x0, because sizeDelta =
                // offsetMax - offsetMin.
                rect.offsetMin = new Vector2(0f, 0f);
                rect.offsetMax = new Vector2(0f, 0f);
            }
        }
        return prefab.transform;
    }

    /// <summary>
    /// Like LoadPrefab with a parent, but it keeps the clone's name and layer, leaves RectTransform
    /// offsets untouched, and returns the GameObject rather than its Transform.
    /// </summary>
    public Object LoadPrefabToParent(string path, GameObject parent)
    {
        GameObject prefab = Object.Instantiate(xasset.Asset.Load(path, typeof(GameObject)).asset as GameObject);
        prefab.transform.SetParent(parent.transform);
        prefab.transform.localScale = Vector3.one;
        prefab.transform.localPosition = Vector3.zero;

        return prefab;
    }

    public Transform LoadAssets(string path)
    {
        // The clone has no parent and keeps the prefab's own position.
        return Object.Instantiate(xasset.Asset.Load(path, typeof(GameObject)).asset as GameObject).transform;
    }

    public Material LoadMaterial(string path)
    {
        return xasset.Asset.Load(path, typeof(Material)).asset as Material;
    }
    public Font LoadFont(string path)
    {
        return xasset.Asset.Load(path, typeof(Font)).asset as Font;
    }

    /// <summary>
    /// Instantiates inside xasset's completion callback, then hands Lua the Transform. Unlike
    /// LoadPrefab, the name is always overwritten, so the default empty nodeName leaves an empty
    /// name. Nothing is parented.
    /// </summary>
    public void LoadPrefabAsync(string path, LuaInterface.LuaFunction callback = null, string nodeName = "")
    {
        xasset.Asset.LoadAsync(path, typeof(GameObject), res =>
        {
            GameObject prefab = Object.Instantiate(res.asset as GameObject);
            prefab.name = nodeName;
            if (callback != null)
            {
                callback.Call(prefab.transform);
            }
        });
    }

    public Sprite LoadSprite(string path)
    {
        // Only the empty string returns early; a null path still reaches xasset.
        if (path == string.Empty)
        {
            return null;
        }
        xasset.Asset res = xasset.Asset.Load(path, typeof(Sprite));
        if (res != null)
        {
            return res.asset as Sprite;
        }

        return null;
    }

    public Texture LoadAssetTexture(string path)
    {
        if (path == string.Empty)
        {
            return null;
        }
        xasset.Asset res = xasset.Asset.Load(path, typeof(Texture));
        if (res != null)
        {
            return res.asset as Texture;
        }

        return null;
    }

    public AudioClip LoadAudioClip(string path)
    {
        xasset.Asset res = xasset.Asset.Load(path, typeof(AudioClip));
        if (res != null)
        {
            return res.asset as AudioClip;
        }

        return null;
    }

    /// <summary>
    /// 保存图片
    /// </summary>
    public void SaveNetImage(string url, string savePath, LuaInterface.LuaFunction callback = null)
    {
        // Returns at once; the callback fires later from the coroutine, and only when the download
        // succeeded.
        StartCoroutine(_SaveNetTexture(url, savePath, callback));
    }

    IEnumerator _SaveNetTexture(string url, string savePath, LuaInterface.LuaFunction callback = null)
    {
        if (url != string.Empty)
        {
            using UnityEngine.Networking.UnityWebRequest uwr = new UnityEngine.Networking.UnityWebRequest(url);
            // The true argument keeps the texture readable, which EncodeToPNG below requires.
            UnityEngine.Networking.DownloadHandlerTexture downloadTexture = new UnityEngine.Networking.DownloadHandlerTexture(true);
            uwr.downloadHandler = downloadTexture;

            yield return uwr.SendWebRequest();
            Texture2D texture = null;
            // On a network or HTTP error, texture stays null, so nothing is cached, no callback
            // runs and no file is written.
            if (!uwr.isNetworkError && !uwr.isHttpError)
            {
                texture = downloadTexture.texture;
                // An existing entry for savePath is kept and the fresh texture is not cached,
                // although it is still written to disk below. A repeated download can therefore
                // leave memory and file holding different images.
                if (!textureCache.ContainsKey(savePath))
                {
                    textureCache.Add(savePath, texture);
                }
            }
            if (callback != null && texture != null)
            {
                // The sprite covers the whole texture with its pivot at the centre. For example, a
                // 128x128 image gives Rect(0,0,128,128) and pivot (0.5,0.5).
                Sprite sprite = Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0.5f, 0.5f));
                callback.Call(sprite);
            }
            if (texture != null)
            {
                byte[] photoBytes = texture.EncodeToPNG();
                // FileMode.Create overwrites any earlier file at savePath.
                FileStream fs = new FileStream(savePath, FileMode.Create, FileAccess.Write);
                fs.Write(photoBytes, 0, photoBytes.Length);
                fs.Flush();
                fs.Close();
                fs.Dispose();
            }
        }
    }


    public bool IsFileExist(string path)
    {
        return File.Exists(path);
    }

    /// <summary>
    /// Serves from textureCache first, building a new Sprite on each call. Otherwise it reads the
    /// whole file, decodes it and caches the texture under path. The FileStream constructor throws
    /// when the file is absent; IsFileExist lets a caller check beforehand.
    /// </summary>
    public void SetSpriteFromFile(Image img, string path, int width, int height)
    {
        if (textureCache.ContainsKey(path))
        {
            Texture2D texture = textureCache[path];
            Sprite sprite = Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0.5f, 0.5f));
            img.sprite = sprite;
            return;
        }

        FileStream fileStream = new FileStream(path, FileMode.Open, FileAccess.Read);
        fileStream.Seek(0, SeekOrigin.Begin);
        // The buffer is sized from the file length for a single Read. A read exception is only
        // logged, and decoding then runs on whatever bytes were filled.
        byte[] bytes = new byte[fileStream.Length];
        try
        {
            fileStream.Read(bytes, 0, bytes.Length);
        }
        catch (Exception ex)
        {
            Debug.Log(ex.ToString());
        }

        fileStream.Close();

        // LoadImage resizes the texture to the decoded image, so width and height only set the
        // starting size.
        Texture2D photoTexture = new Texture2D(width, height);
        // 使用接收到的数据文件加载此图片  
        bool imageLoaded = photoTexture.LoadImage(bytes);

        if (imageLoaded)
        {
            // Caching happens only when decoding succeeds, so a file that fails to decode is read
            // again on every call.
            textureCache.Add(path, photoTexture);

            // 重新载入图片，从文件中。  
            Sprite sprite = Sprite.Create(photoTexture, new Rect(0, 0, photoTexture.width, photoTexture.height), new Vector2(0.5f, 0.5f));
            img.sprite = sprite;
        }
        else
        {
            Debug.Log("加载图片失败 " + path);
        }
    }




    /// <summary>
    /// The same download as SaveNetImage, without caching or writing to disk; the callback gets a
    /// sprite only on success.
    /// </summary>
    public void LoadNetImage(string url, LuaInterface.LuaFunction callback = null)
    {
        StartCoroutine(_GetTexture(url, callback));
    }

    IEnumerator _GetTexture(string url, LuaInterface.LuaFunction callback = null)
    {
        if (url != string.Empty)
        {
            using UnityEngine.Networking.UnityWebRequest uwr = new UnityEngine.Networking.UnityWebRequest(url);
            UnityEngine.Networking.DownloadHandlerTexture downloadTexture = new UnityEngine.Networking.DownloadHandlerTexture(true);
            uwr.downloadHandler = downloadTexture;

            yield return uwr.SendWebRequest();
            Texture2D texture = null;
            if (!uwr.isNetworkError && !uwr.isHttpError)
            {
                texture = downloadTexture.texture;
            }
            if (callback != null && texture != null)
            {
                Sprite sprite = Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0.5f, 0.5f));
                callback.Call(sprite);
            }
        }
    }


    string curSceneName = "";
    /// <summary>
    /// additive is passed to xasset unchanged. An exception raised during the LoadAsync call is
    /// logged as a missing scene instead of propagating.
    /// </summary>
    public void LoadScene(string path, LuaInterface.LuaFunction callback = null, bool additive = false)
    {
        try
        {
            xasset.Scene.LoadAsync(path, scene =>
            {
                if (callback != null)
                {
                    callback.Call(scene);
                }
            }, additive);
        }
        catch
        {
            Debug.LogWarning(path + " 场景不存在");
        }
    }

    public bool GetSceneByLoad(string name)
    {
        return xasset.Scene.GetSceneByLoad(name);
    }

    public string GetCurSceneName()
    {
        return xasset.Scene.GetCurSceneName();
    }


    /// <summary>
    /// Loads every Sprite sub-asset at path and returns the first one whose name matches exactly,
    /// or null when none does.
    /// </summary>
    public Sprite LoadSubAssets(string path, string name)
    {
        UnityEngine.Object[] objList = xasset.Asset.LoadWithSubAssets(path, typeof(Sprite)).subAssets;
        foreach (UnityEngine.Object obj in objList)
        {
            if (obj.name == name)
            {
                return obj as Sprite;
            }
        }
        return null;
    }

    public string LoadJson(string path)
    {
        return xasset.Asset.Load(path, typeof(TextAsset)).Get<TextAsset>().text;
    }

    // 加载文本
    public string LoadText(string path)
    {
        // Returns null when xasset gives no asset or when no TextAsset can be taken from it.
        xasset.Asset asset = xasset.Asset.Load(path, typeof(TextAsset));
        if (asset == null)
        {
            return null;
        }
        TextAsset text = asset.Get<TextAsset>();
        if (text == null)
        {
            return null;
        }
        return text.text;
    }

    [LuaInterface.LuaByteBuffer]
    public byte[] LoadPb(string fileName)
    {
        // Returns the raw bytes of a TextAsset and logs their count; a missing asset gives null.
        xasset.Asset asset = xasset.Asset.Load(fileName, typeof(TextAsset));
        if (asset == null)
        {
            return null;
        }
        TextAsset text = asset.Get<TextAsset>();
        Debug.Log("load pb:" + fileName + " size:" + text.bytes.Length);
        return text.bytes;
    }

    public Texture2D CreateTexture2D(int width, int height)
    {
        return new Texture2D(width, height);
    }
}
