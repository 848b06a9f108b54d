// Stand-in for UnityEngine.Assertions: the namespace NetworkMgr names; nothing in the project asserts.
namespace UnityEngine.Assertions
{
    public static class Assert
    {
    }
}
