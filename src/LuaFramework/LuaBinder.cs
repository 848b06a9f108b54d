using LuaInterface;

namespace LuaFramework
{
    /// <summary>
    /// Registers every wrap class in its module. No wrap derives from another wrapped class, so
    /// the order within a module is free.
    /// </summary>
    public static class LuaBinder
    {
        public static void Bind(LuaState L)
        {
            L.BeginModule(null);
            CollisionTriggerUtilityWrap.Register(L);
            DataReporterWrap.Register(L);
            DatePickerGroupWrap.Register(L);
            SoundMgrWrap.Register(L);
            UIGridViewWrap.Register(L);
            Zombie_BombActionWrap.Register(L);
            Zombie_BulletWrap.Register(L);
            Zombie_CharacterWrap.Register(L);
            Zombie_EnemyActionWrap.Register(L);
            Zombie_NotificationToLuaWrap.Register(L);
            L.BeginModule("Spine");
            Spine_AnimationStateDataWrap.Register(L);
            L.EndModule();
            L.BeginModule("UnityEngine");
            L.BeginModule("Networking");
            UnityEngine_Networking_MultipartFormDataSectionWrap.Register(L);
            UnityEngine_Networking_UnityWebRequestTextureWrap.Register(L);
            L.EndModule();
            L.EndModule();
            L.EndModule();
        }
    }
}
