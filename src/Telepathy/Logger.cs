using System;

namespace Telepathy
{
    /// <summary>
    /// Telepathy's log output. It writes through UnityEngine.Debug; a host may point the fields
    /// elsewhere.
    /// </summary>
    public static class Logger
    {
        public static Action<string> Log = UnityEngine.Debug.Log;
        public static Action<string> LogWarning = UnityEngine.Debug.LogWarning;
        public static Action<string> LogError = UnityEngine.Debug.LogError;
    }
}
