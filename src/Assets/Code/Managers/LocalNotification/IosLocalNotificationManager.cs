/*
 * Uses the base scheduler unchanged, whose schedule and cancel hooks do nothing.
 */
namespace Assets.Code.Managers.LocalNotification
{
    public class IosLocalNotificationManager : UnityLocalNotificationManager
    {
    }
}
