/*
 * Common base for per-platform components that send a mail with a compressed attachment and plain
 * text attachments, given as name-to-content pairs.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Assets.Code.Managers.Sharing
{
    public abstract class AbstractSharingManager : MonoBehaviour
    {
        public abstract void SendMail(string to, string subject, string body, string compressedAttachmentFileName, byte[] compressedAttachmentByteArray, Dictionary<string, string> plainAttachmentsData);
    }
}
