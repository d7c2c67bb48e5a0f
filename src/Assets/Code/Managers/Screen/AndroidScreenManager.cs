/*
 * On Android, keeps the screen awake by setting and clearing the keep-screen-on window flag
 * through a native window component instead of Unity's sleep timeout.
 */
using Assets.Code.Managers.Native.Android;
using WindowManager = Assets.Code.Managers.Native.Android.WindowManager;

namespace Assets.Code.Managers.Screen
{
    public class AndroidScreenManager : UnityScreenManager
    {
        private WindowManager nativeAndroidWindowManager;

        private void Awake()
        {
            // Both overrides rely on this component, so they need Awake to have run first.
            nativeAndroidWindowManager = gameObject.AddComponent<WindowManager>();
        }

        public override void SetKeepScreenOn()
        {
            nativeAndroidWindowManager.AddWindowFlags(WindowManager.FLAG_KEEP_SCREEN_ON);
        }

        public override void ResetKeepScreenOn()
        {
            nativeAndroidWindowManager.ClearWindowFlags(WindowManager.FLAG_KEEP_SCREEN_ON);
        }
    }
}
