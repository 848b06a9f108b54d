/*
 * Relays trigger entry and exit to the Lua CharacterTriggerCallBack and
 * CharacterTriggerEndCallBack, each called with this component's id and the other collider.
 */
using UnityEngine;

public class Zombie_Character : MonoBehaviour
{
    public int id;
    void OnTriggerEnter(Collider other)
    {
        Zombie_NotificationToLua.CharacterTriggerCallBack.Call(id, other);
    }

    void OnTriggerExit(Collider other)
    {
        Zombie_NotificationToLua.CharacterTriggerEndCallBack.Call(id, other);

    }
}
