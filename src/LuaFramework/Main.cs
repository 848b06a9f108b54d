/*
 * Unity entry point: starting this component boots the application facade.
 */
using UnityEngine;

namespace LuaFramework
{
    public class Main : MonoBehaviour
    {
        void Start()
        {
            AppFacade.Instance.StartUp();
        }
    }
}
