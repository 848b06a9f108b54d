/*
 * Prefab check whose body returns false for every input, whether or not gameObject is null.
 */
using UnityEngine;

public class EditorUtil
{
    public static bool IsPrefab(GameObject gameObject)
    {
        if (gameObject)
        {
             
        }
        return false;
    }
}
