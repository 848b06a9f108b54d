/*
 * Static registry of Lua functions that C# components call into. Each field is null until
 * something assigns it, and calling an unassigned field throws NullReferenceException.
 */
using UnityEngine;
using LuaInterface;

public class Zombie_NotificationToLua
{
    public static LuaFunction SpawnMonsterFunction;
    public static LuaFunction SpawnHeroFunction;
    public static LuaFunction SpawnGreateWallFunction;

    public static LuaFunction SpawnerAction;
    public static LuaFunction SpawnerHeroAction;

    /// <summary>
    /// These three trigger callbacks and BombTriggerCallBack receive (int id, Collider other) from
    /// the Zombie_ trigger components.
    /// </summary>
    public static LuaFunction BulletTriggerCallBack;
    public static LuaFunction CharacterTriggerCallBack;
    public static LuaFunction CharacterTriggerEndCallBack;

    public static LuaFunction MomDrugonTriggerStart;
    public static LuaFunction MomDrugonTriggerEnd;

    public static LuaFunction BombTriggerCallBack;


    public static LuaFunction longSceneTest;
    public static LuaFunction YeWangTest;
    public static LuaFunction YeWangSummon;
    public static LuaFunction ReverAllEnemy;
}
