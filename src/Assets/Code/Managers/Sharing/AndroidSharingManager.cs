/*
 * Sends mail on Android by handing the recipient, subject, body and compressed attachment to a
 * native sharing component, which it adds to its own GameObject in Awake.
 */
using Assets.Code.Managers.Native.Android;
using System.Collections.Generic;
using UnityEngine;
using SharingManager = Assets.Code.Managers.Native.Android.SharingManager;

namespace Assets.Code.Managers.Sharing
{
    public class AndroidSharingManager : AbstractSharingManager
    {
        private SharingManager nativeAndroidSharingManager;

        public override void SendMail(string to, string subject, string body, string attachmentFileName, byte[] attachmentByteArray, Dictionary<string, string> plainAttachmentsData)
        {
            nativeAndroidSharingManager.SendMail(to, subject, body, attachmentFileName, attachmentByteArray);
        }

        private void Awake()
        {
            // SendMail depends on this component, so it must not be called before Awake.
            nativeAndroidSharingManager = gameObject.AddComponent<SharingManager>();
        }
    }
}
