/*
 * Reports each trigger entry to Lua as BombTriggerCallBack(id, other), passing this component's id
 * and the collider that entered.
 */
using UnityEngine;

public class Zombie_BombAction : MonoBehaviour
{
    public int id;
    void OnTriggerEnter(Collider other)
    {
        Zombie_NotificationToLua.BombTriggerCallBack.Call(id, other);
    } 
}
