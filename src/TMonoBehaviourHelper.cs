/*
 * Serves manager components from one root GameObject, adding each type on first request so that
 * later calls get the same instance.
 */
using UnityEngine;

public class TMonoBehaviourHelper
{
    private const string DEFAULT_NAME = "CustomManager";
    private static GameObject Root;

    /// <summary>
    /// Runs once; an object found by name is reused without DontDestroyOnLoad being called on it.
    /// </summary>
    static TMonoBehaviourHelper()
    {
        Root = GameObject.Find(DEFAULT_NAME);
        if (Root == null)
        {
            Root = new GameObject(DEFAULT_NAME);
            GameObject.DontDestroyOnLoad(Root);
        }
    }

    public static T GetManagerInstance<T>() where T : MonoBehaviour
    {
        if (Root != null)
        {
            T comp = Root.GetComponent<T>();
            if (comp == null)
            {
                comp = Root.AddComponent<T>();
            }
            return comp;
        }
        return null;
    }
}
