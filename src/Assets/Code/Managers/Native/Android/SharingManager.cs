/*
 * Hands a mail request to the Java peer's sendMail unchanged, with one attachment given as a file
 * name plus raw bytes.
 */
namespace Assets.Code.Managers.Native.Android
{
    public class SharingManager : Manager
    {
        public void SendMail(string to, string subject, string body, string attachmentFileName,
                             byte[] attachmentByteArray)
        {
            androidJavaObject.Call("sendMail", to, subject, body, attachmentFileName, attachmentByteArray);
        }
    }
}
