using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using LuaFramework;
using LuaInterface;
using UnityEngine;

// Shared test helpers: a clean engine, frames, a Lua state bound the way LuaManager binds it, and
// a small HTTP peer on 127.0.0.1 that also answers as a proxy.
public static class Harness
{
    public static string Root => AppContext.BaseDirectory;

    // A fresh engine in the output folder (xasset's root), with the proxy setting cleared.
    public static void Reset()
    {
        EngineHost.Reset();
        Directory.SetCurrentDirectory(Root);
        HttpClient.DefaultProxy = new WebProxy();
        xasset.Versions.InitializeAsync();
    }

    // Runs frames of 1/60 s until the condition holds; false when it never did.
    public static bool RunUntil(Func<bool> until, float seconds = 5)
    {
        EngineHost.Run(1f / 60, until, seconds);
        return until();
    }

    public static void Frames(int count, float dt = 1f / 60)
    {
        for (int i = 0; i < count; i++)
        {
            EngineHost.Step(dt);
        }
    }

    // A Lua state with every wrap and delegate type registered, as LuaManager starts it.
    public static LuaState NewLua()
    {
        LuaState lua = new LuaState();
        lua.Start();
        LuaBinder.Bind(lua);
        DelegateFactory.Register();
        return lua;
    }

    // Writes a file under the output folder at its project path (e.g. "Assets/x.txt").
    public static void WriteAsset(string path, byte[] data)
    {
        string full = Path.Combine(Root, path);
        Directory.CreateDirectory(Path.GetDirectoryName(full));
        File.WriteAllBytes(full, data);
    }

    public static void WriteAsset(string path, string text) => WriteAsset(path, Encoding.UTF8.GetBytes(text));
}

// A one-request-per-connection HTTP/1.1 server on 127.0.0.1. The handler gets the method, the
// request target (an absolute URL when it is reached as a proxy) and the body, and returns the
// status and body. CONNECT (an https URL through the proxy) is refused with 502.
public sealed class HttpPeer : IDisposable
{
    public delegate (int status, byte[] body) Handler(string method, string target, byte[] body);

    private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
    private readonly Handler handler;
    public readonly List<string> Requests = new List<string>();

    public HttpPeer(Handler handler)
    {
        this.handler = handler;
        listener.Start();
        new Thread(Serve) { IsBackground = true }.Start();
    }

    public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;
    public string Url => "http://127.0.0.1:" + Port + "/";

    // Routes every HttpClient request through this peer, as http_proxy would.
    public HttpPeer AsProxy()
    {
        HttpClient.DefaultProxy = new WebProxy(Url);
        return this;
    }

    private void Serve()
    {
        while (true)
        {
            TcpClient c;
            try { c = listener.AcceptTcpClient(); } catch { return; }
            using (c)
            using (NetworkStream s = c.GetStream())
            {
                try { Answer(s); } catch (IOException) { }
            }
        }
    }

    private void Answer(NetworkStream s)
    {
        string head = "";
        while (!head.EndsWith("\r\n\r\n"))
        {
            int b = s.ReadByte();
            if (b < 0) return;
            head += (char)b;
        }
        string[] lines = head.Split("\r\n");
        string[] first = lines[0].Split(' ');
        int length = 0;
        foreach (string l in lines)
        {
            if (l.StartsWith("Content-Length:", StringComparison.OrdinalIgnoreCase))
                length = int.Parse(l.Substring(15).Trim());
        }
        byte[] body = new byte[length];
        for (int read = 0; read < length;)
            read += s.Read(body, read, length - read);
        (int status, byte[] data) = first[0] == "CONNECT" ? (502, new byte[0]) : handler(first[0], first[1], body);
        lock (Requests) Requests.Add(first[0] + " " + first[1]);
        byte[] header = Encoding.ASCII.GetBytes($"HTTP/1.1 {status} X\r\nContent-Length: {data.Length}\r\nConnection: close\r\n\r\n");
        s.Write(header, 0, header.Length);
        s.Write(data, 0, data.Length);
    }

    public void Dispose() => listener.Stop();
}
