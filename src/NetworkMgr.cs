/*
 * Connects a Telepathy TCP client to Lua callbacks, passing every outgoing and incoming frame
 * through the Type1NetMessage chosen in Awake. Update moves client events into msgQueue and
 * handles at most eight per frame. Connect events go to the handshake, data goes to Deserialize
 * and then recFunc, and disconnects reset the handshake and call closeFunc. Lua hears of a
 * connection through connectFunc only when the handshake calls OnHandsFinish, not when the socket
 * opens.
 */
using LuaInterface;
using System;
using System.Collections.Concurrent;
using UnityEngine;
using UnityEngine.Assertions;

/// <summary>
/// 网络管理器：收发消息，并把连接、消息、断开事件回调给Lua
/// </summary>
public class NetworkMgr : MonoBehaviour, INetAdapter
{
    /// <summary>
    /// Holds events pulled from the client but not yet handled; leftovers carry over to later
    /// frames.
    /// </summary>
    private ConcurrentQueue<Telepathy.Message> msgQueue = new ConcurrentQueue<Telepathy.Message>();
    protected LuaFunction connectFunc;
    protected LuaFunction recFunc;
    protected LuaFunction closeFunc;
    protected INetMessage netMessage;
    /// <summary>
    /// Null until the first Connect, which is why Update checks it.
    /// </summary>
    protected Telepathy.Client client { get; private set; }

    private void Awake()
    {
        // 允许应用在后台继续运行，避免切后台时网络断开
        Application.runInBackground = true;

        // 把 Telepathy 的日志输出绑定到 UnityEngine.Debug
        Telepathy.Logger.Log = Debug.Log;
        Telepathy.Logger.LogWarning = Debug.LogWarning;
        Telepathy.Logger.LogError = Debug.LogError;

        Type1NetMessage netMessage = new Type1NetMessage();
        // Handshake frames are sent through SendMsg on this object, so the adapter has to be set
        // before any connect event.
        netMessage.setAdapter(this);
        this.netMessage = netMessage;
    }

    private void Update()
    {
        if (client == null) return; // 还没调 Connect，直接跳过

        const int MaxPollPerFrame     = 25;  // 自然完成（队列空了）就 break，建连时被撑到上限后下帧自动再拉
        const int MaxProcessPerFrame  = 8;

        // 1) 把底层收到的全部拉到本地队列
        int pulled = 0;
        while (pulled < MaxPollPerFrame && client.GetNextMessage(out Telepathy.Message telepathyMessage))
        {
            msgQueue.Enqueue(telepathyMessage);
            pulled++;
        }

        // 2) 从队列里处理最多 N 条，剩余留下次帧
        int processed = 0;
        // Example: if 20 events arrive in one frame, all are pulled and 8 are handled, and the
        // other 12 wait for the next two frames.
        while (processed < MaxProcessPerFrame && msgQueue.TryDequeue(out Telepathy.Message telepathyMessage))
        {
            processed++;
            ProcessMessage(telepathyMessage);
        }
    }

    private void ProcessMessage(Telepathy.Message telepathyMessage)
    {
        switch (telepathyMessage.eventType)
        {
            case Telepathy.EventType.Connected:
                OnConnected(telepathyMessage);
                break;
            case Telepathy.EventType.Data:
                OnRecvHandle(telepathyMessage);
                break;
            case Telepathy.EventType.Disconnected:
                OnDisconnected(telepathyMessage);
                break;
        }
    }

    /// <summary>
    ///  设置回调Lua函数
    /// </summary>
    /// <param name="_ConnectFunc">连接成功回调事件</param>
    /// <param name="_RecFunc">消息回调事件</param>
    /// <param name="_CloseFunc">关闭连接回调事件</param>
    public void SetLuaCallFunc(LuaFunction _ConnectFunc = null, LuaFunction _RecFunc = null, LuaFunction _CloseFunc = null)
    {
        connectFunc = _ConnectFunc;
        recFunc = _RecFunc;
        closeFunc = _CloseFunc;
    }

    /// <summary>
    /// 连接服务器
    /// </summary>
    public bool Connect(string ip, int port)
    {
        try
        {
            // Disconnects any previous client before a new one replaces it; the handshake state is
            // reset by the disconnect event or by OnConnected.
            Destroy();
            client = new Telepathy.Client();
            client.Connect(ip, port);
            // True only means the connect call did not throw; Lua learns of success through
            // connectFunc after the handshake.
            return true;
        }
        catch (Exception e)
        {
            Debug.LogError("客户端Tcp连接失败! " + e);
        }

        return false;
    }

    /// <summary>
    /// 关闭连接
    /// </summary>
    public bool Close()
    {
        try
        {
            Destroy();
            // Resets the handshake directly instead of waiting for a disconnect event.
            netMessage.OnDisconnected();
        }
        catch (Exception e)
        {
            Debug.LogError("客户端Tcp关闭失败! " + e);
        }

        return true;
    }

    private void OnRecvHandle(Telepathy.Message telepathyMessage)
    {
        // False marks a handshake or pre-connect frame, which never reaches Lua; a bad check byte
        // throws out of Update instead.
        if (netMessage.Deserialize(telepathyMessage.data, out int mainID, out int subID, out byte[] readBytes))
        {
            OnRecvMessage(mainID, subID, readBytes);
        }
    }
    private void OnRecvMessage(int mainID, int subID, byte[] msg)
    {
        //处理消息回调
        if (recFunc != null)
        {
            recFunc.Call(mainID, subID, msg);
        }
    }
    /// <summary>
    /// 收到连接成功的消息 回调
    /// </summary>
    /// <param name="telepathyMessage">消息</param>
    private void OnConnected(Telepathy.Message telepathyMessage)
    {
        Debug.Log(string.Format("OnConnected: connectionId={0}, eventType={1}", telepathyMessage.connectionId, telepathyMessage.eventType));
        netMessage.OnConnected();
    }

    /// <summary>
    /// 收到连接断开的消息 回调
    /// </summary>
    /// <param name="telepathyMessage">消息</param>
    private void OnDisconnected(Telepathy.Message telepathyMessage)
    {
        netMessage.OnDisconnected();
        if (closeFunc != null)
        {
            closeFunc.Call();
        }
    }

    /// <summary>
    /// 发送消息
    /// </summary>
    public bool SendMsg(int mainID, int subID, byte[] data = null)
    {
        //检查连接
        if (client == null || !client.Connected)
        {
            Debug.LogError("客户端Tcp未启动!");
            return false;
        }

        if (data == null)
        {
            // An empty body still produces a frame that carries just the IDs.
            data = new byte[0];
        }

        // With Type1NetMessage, Serialize throws while the handshake waits for a reply, so a send
        // made before connectFunc fires raises an exception.
        if (!netMessage.Serialize(mainID, subID, data, out byte[] sendBytes))
        {
            return false;
        }

        //发送消息
        return client.Send(sendBytes);
    }

    /// <summary>
    /// 清理资源
    /// </summary>
    protected void Destroy()
    {
        // Only disconnects: client stays non-null, so Update keeps polling it.
        if(client != null)
        {
            client.Disconnect();
        }
    }

    private void OnDestroy()
    {
        Destroy();
    }
    private void OnApplicationQuit()
    {
        Destroy();
    }

    public void OnHandsFinish(bool succ)
    {
        // Only success calls connectFunc; false is ignored.
        if (succ)
        {
            if (connectFunc != null)
            {
                connectFunc.Call();
            }
        }
    }
}
