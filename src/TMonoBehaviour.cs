/*
 * Gives each MonoBehaviour subclass a lazily resolved shared instance: the first Instance read
 * asks TMonoBehaviourHelper for the T and caches it.
 */
using UnityEngine;

public class TMonoBehaviour<T> : MonoBehaviour where T : MonoBehaviour
{

    /// <summary>
    /// Static fields are separate for each closed generic type, so every T gets its own cached
    /// instance.
    /// </summary>
    private static T mInstance = null;

    public static T Instance
    {
        get
        {
            if (mInstance == null)
            {
                mInstance = TMonoBehaviourHelper.GetManagerInstance<T>();
            }
            return mInstance;
        }
    }

    public static T GetInstance()
    {
        return Instance;
    }

}
