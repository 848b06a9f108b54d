using UnityEngine;

/// <summary>
/// Sprite-frame animation component; Lua receives it through Action&lt;UISpriteAnimation&gt;
/// callbacks. The project's code calls none of its members.
/// </summary>
public class UISpriteAnimation : MonoBehaviour
{
}
