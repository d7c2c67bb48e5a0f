/*
 * Default screen manager: keeping the screen on sets Unity's sleep timeout to never sleep, and
 * resetting hands control back to the device's own setting.
 */
using UnityEngine;

namespace Assets.Code.Managers.Screen
{
    public class UnityScreenManager : MonoBehaviour
    {
        public virtual void SetKeepScreenOn()
        {
            UnityEngine.Screen.sleepTimeout = UnityEngine.SleepTimeout.NeverSleep;
        }

        public virtual void ResetKeepScreenOn()
        {
            UnityEngine.Screen.sleepTimeout = UnityEngine.SleepTimeout.SystemSetting;
        }
    }
}
