/*
 * Forwards every trigger entry to the Lua BulletTriggerCallBack, along with this component's id
 * and the collider that entered.
 */
using UnityEngine;

public class Zombie_Bullet : MonoBehaviour
{
    public int id;
    void OnTriggerEnter(Collider other)
    {
        Zombie_NotificationToLua.BulletTriggerCallBack.Call(id, other);

    }


   
}
