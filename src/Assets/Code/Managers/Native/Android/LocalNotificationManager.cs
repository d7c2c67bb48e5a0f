/*
 * Forwards notification scheduling and cancelling to the Java peer with the arguments unchanged; a
 * cancel must pass the same id that was used to schedule.
 */
namespace Assets.Code.Managers.Native.Android
{
    public class LocalNotificationManager : Manager
    {
        public void ScheduleLocalNotification(int notificationId, int delaySeconds, string title, string contentText)
        {
            androidJavaObject.Call("scheduleLocalNotification", notificationId, delaySeconds, title, contentText);
        }

        public void CancelLocalNotification(int notificationId)
        {
            androidJavaObject.Call("cancelLocalNotification", notificationId);
        }
    }
}
