/*
 * Keeps whatever GameObject carries this component alive across scene loads.
 */
using UnityEngine;

/// <summary>
/// 物体生命周期挂在这里
/// </summary>
public class DontDestroyOnLoad : MonoBehaviour
{ 
    void Awake()
    {
        DontDestroyOnLoad(gameObject);
    }
}
