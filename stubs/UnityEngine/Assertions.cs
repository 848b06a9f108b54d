// Stand-in for UnityEngine.Assertions: Assert checks that log a failure like the engine does.
namespace UnityEngine.Assertions
{
    public static class Assert
    {
        public static void IsTrue(bool condition, string message = null) { if (!condition) Fail(message); }
        static void Fail(string message) => Debug.unityLogger.Log(LogType.Assert, "Assertion failed. " + message);
    }
}
