/*
 * Forwards Unity's 2D and 3D trigger and collision messages on this GameObject to Lua. Each Unity
 * message method picks its matching public LuaFunction field and hands it to Send. Send calls that
 * function with the owning GameObject and the collider or collision, and skips fields left null.
 */
using UnityEngine;
using LuaInterface;

/// <summary>
/// Passes the physics trigger and collision messages of its object to Lua.
/// </summary>
public class CollisionTriggerUtility : MonoBehaviour
{
    /// <summary>
    /// Looks the component up only. It returns Unity's null when the transform has none, and never
    /// adds one.
    /// </summary>
    public static CollisionTriggerUtility Get(Transform trans)
    {
        return trans.GetComponent<CollisionTriggerUtility>();
    }

    /// <summary>
    /// Each callback gets the owning GameObject and the other collider (triggers) or the
    /// collision (collisions); a null field ignores that message.
    /// </summary>
    public LuaFunction onTriggerEnter2D;
    public LuaFunction onTriggerExit2D;
    public LuaFunction onTriggerStay2D;
    public LuaFunction onCollisionEnter2D;
    public LuaFunction onCollisionExit2D;
    public LuaFunction onCollisionStay2D;
    public LuaFunction onTriggerEnter;
    public LuaFunction onTriggerExit;
    public LuaFunction onTriggerStay;
    public LuaFunction onCollisionEnter;
    public LuaFunction onCollisionExit;
    public LuaFunction onCollisionStay;

    private void Send(LuaFunction func, object other)
    {
        if (func != null)
        {
            // A Lua error comes back from Call as a LuaException. Nothing here catches it, so it
            // leaves the Unity message.
            func.Call(gameObject, other);
        }
    }

    /// <summary>
    /// Unity finds these methods by their exact names and parameter types, so renaming one silently
    /// stops its callback.
    /// </summary>
    public void OnTriggerEnter2D(Collider2D other) { Send(onTriggerEnter2D, other); }
    public void OnTriggerExit2D(Collider2D other) { Send(onTriggerExit2D, other); }
    public void OnTriggerStay2D(Collider2D other) { Send(onTriggerStay2D, other); }
    public void OnCollisionEnter2D(Collision2D collision) { Send(onCollisionEnter2D, collision); }
    public void OnCollisionExit2D(Collision2D collision) { Send(onCollisionExit2D, collision); }
    public void OnCollisionStay2D(Collision2D collision) { Send(onCollisionStay2D, collision); }
    public void OnTriggerEnter(Collider other) { Send(onTriggerEnter, other); }
    public void OnTriggerExit(Collider other) { Send(onTriggerExit, other); }
    public void OnTriggerStay(Collider other) { Send(onTriggerStay, other); }
    public void OnCollisionEnter(Collision collision) { Send(onCollisionEnter, collision); }
    public void OnCollisionExit(Collision collision) { Send(onCollisionExit, collision); }
    public void OnCollisionStay(Collision collision) { Send(onCollisionStay, collision); }
}
