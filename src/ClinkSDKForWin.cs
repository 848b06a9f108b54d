/*
 * Declares P/Invoke bindings into the native clinkAPI library; each uses the Cdecl calling
 * convention and an entry point with the same name as its C# method. The library must be present
 * for the running platform, and an entry point is only resolved on its first call, so a missing
 * one fails at that call rather than at startup.
 */
using System.Runtime.InteropServices;
using UnityEngine;

public class ClinkSDKForWin : MonoBehaviour
{
    #region dll

    [DllImport("clinkAPI", EntryPoint = "dunSetAutoChangePort", CallingConvention = CallingConvention.Cdecl)]
    public static extern void dunSetAutoChangePort(int val);

    [DllImport("clinkAPI", EntryPoint = "clinkStart", CallingConvention = CallingConvention.Cdecl)]
    public static extern int clinkStart(string key);

    /// <summary>
    /// The native result is read as a 64-bit long, so the library's return type must have the same
    /// width.
    /// </summary>
    [DllImport("clinkAPI", EntryPoint = "dunGetClientIP", CallingConvention = CallingConvention.Cdecl)]
    public static extern long dunGetClientIP();

    /// <summary>
    /// The port the native side reports comes back as the return value, not through the ip and port
    /// arguments.
    /// </summary>
    [DllImport("clinkAPI", EntryPoint = "dunGetCurrentTCPPort", CallingConvention = CallingConvention.Cdecl)]
    public static extern int dunGetCurrentTCPPort(string ip, int port);

    [DllImport("clinkAPI", EntryPoint = "dunGetCurrentUDPPort", CallingConvention = CallingConvention.Cdecl)]
    public static extern int dunGetCurrentUDPPort(string ip, int port);

    [DllImport("clinkAPI", EntryPoint = "dunGetRunState", CallingConvention = CallingConvention.Cdecl)]
    public static extern int dunGetRunState();

    [DllImport("clinkAPI", EntryPoint = "setPortConflictAlert", CallingConvention = CallingConvention.Cdecl)]
   public static extern void setPortConflictAlert(int portConflictAlert);
    #endregion
}
