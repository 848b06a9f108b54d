/*
 * Holds serialized spawner and enemy ids, stored as floats, plus type strings; it has no behaviour
 * of its own.
 */
using UnityEngine;

public class Zombie_EnemyAction : MonoBehaviour
{
    public float SpawnerId;
    public float EnemyId;
    public string[] ObjType;
    public string GameObjectType;

}
