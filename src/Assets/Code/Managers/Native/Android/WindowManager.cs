/*
 * Sets and clears Android window flags by passing the given int unchanged to addWindowFlags or
 * clearWindowFlags on the Java peer.
 */
namespace Assets.Code.Managers.Native.Android
{
    public class WindowManager : Manager
    {
        /// <summary>
        /// Ready-made value for callers to pass to AddWindowFlags or ClearWindowFlags.
        /// </summary>
        public const int FLAG_KEEP_SCREEN_ON = 0x00000080;

        public void AddWindowFlags(int flags)
        {
            androidJavaObject.Call("addWindowFlags", flags);
        }

        public void ClearWindowFlags(int flags)
        {
            androidJavaObject.Call("clearWindowFlags", flags);
        }
    }
}
