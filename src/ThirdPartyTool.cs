/*
 * Bridges string messages from an outside tool: init data sets AppConst.IsEmulator, and data
 * replies are handed to one stored callback.
 */
using LuaFramework;
using System;
using UnityEngine;

public class ThirdPartyTool : MonoBehaviour
{
    Action<string> mCallback;
    public void SetCallback(Action<string> callback)
    {
        mCallback = callback;
    }
    public void Init()
    {
       
    }
    /// <summary>
    /// Any exception from parsing or lookup is logged and swallowed, which leaves
    /// AppConst.IsEmulator at its previous value.
    /// </summary>
    public void OnInitCallback(string content)
    {
        Debug.Log(">> OnInitCallback: " + content);
        try
        {
            LitJson.JsonData jd = LitJson.JsonMapper.ToObject(content);
            AppConst.IsEmulator = JsonUtil.GetBool(jd, "isEmulator");
        }
        catch (Exception ex)
        {
            Debug.LogException(ex);
        }
    }
    public void HandleData(string content)
    {
    }
    public void OnHandleDataCallback(string content)
    {
        Debug.Log(">> OnHandleDataCallback: " + content);
        // When no callback has been set, the content is only logged.
        if (mCallback != null)
        {
            mCallback(content);
        }
    }

}
