/*
 * Routes the base notification scheduler's schedule and cancel hooks to a native Android component
 * that it attaches in Awake. The notifications themselves are then posted by the Java peer on the
 * device.
 */
using Assets.Code.Managers.Native.Android;
using UnityEngine;

namespace Assets.Code.Managers.LocalNotification
{
    public class AndroidLocalNotificationManager : UnityLocalNotificationManager
    {
        private Managers.Native.Android.LocalNotificationManager nativeAndroidLocalNotificationManager;

        protected override void ScheduleLocalNotification(int notificationId, int delaySeconds, string title, string contentText)
        {
            nativeAndroidLocalNotificationManager.ScheduleLocalNotification(notificationId, delaySeconds, title, contentText);
        }

        protected override void CancelLocalNotification(int notificationId)
        {
            nativeAndroidLocalNotificationManager.CancelLocalNotification(notificationId);
        }

        private void Awake()
        {
            // Both hooks dereference this field, so they depend on Awake having run first.
            nativeAndroidLocalNotificationManager = gameObject.AddComponent<Managers.Native.Android.LocalNotificationManager>();
        }
    }
}
