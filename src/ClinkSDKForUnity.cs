/*
 * Static facade that forwards every call unchanged to the native bindings in ClinkSDKForWin, so
 * callers reach the clinkAPI library through one class; Start is the only method that adds
 * anything of its own.
 */
using UnityEngine;

public class ClinkSDKForUnity : MonoBehaviour
{
    public static void dunSetAutoChangePort(int val)
    {
        ClinkSDKForWin.dunSetAutoChangePort(val);

    }

    /// <summary>
    /// Passes clinkStart's result back untouched and reports sysName as "windows" once the native
    /// call has returned.
    /// </summary>
    public static int Start(string key, out string sysName)
    {
        sysName = "unknown";
        int r = ClinkSDKForWin.clinkStart(key);
        sysName = "windows";
        return r;
    }

    public static long dunGetClientIP()
    {
       return ClinkSDKForWin.dunGetClientIP();
    }

    public static int dunGetCurrentTCPPort(string ip, int port)
    {
      return ClinkSDKForWin.dunGetCurrentTCPPort(ip, port);
    }

    public static int dunGetCurrentUDPPort(string ip, int port)
    {
        return ClinkSDKForWin.dunGetCurrentUDPPort(ip, port);
    }

    public static int dunGetRunState()
    {
        return ClinkSDKForWin.dunGetRunState();
    }

    public static void setPortConflictAlert(int portConflictAlert)
    {
      ClinkSDKForWin.setPortConflictAlert(portConflictAlert);
    }
}
