/*
 * Default mail sender that opens a mailto link whose body carries the plain text attachments
 * inline, trimmed to fit a character budget.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Assets.Code.Managers.Sharing
{
    public class UnitySharingManager : AbstractSharingManager
    {
        private const string mailtoTemplate = "mailto:{0}?subject={1}&body={2}";
        private const string bodyLogEntryTemplate = "------ {0} ------- \n {1} \n ";
        private const int BODY_CHARS_LIMIT = 2000;

        public override void SendMail(string to, string subject, string body, string compressedAttachmentFileName, byte[] compressedAttachmentByteArray, Dictionary<string, string> plainAttachmentsData)
        {
            // plainAttachmentsData must not be null, because its Keys are read directly.
            List<string> keys = plainAttachmentsData.Keys.ToList();
            // Ordinal sorting gives the same order regardless of culture.
            keys.Sort((s1, s2) => string.Compare(s1, s2, StringComparison.Ordinal));
            string bodyLog = "\n";
            foreach(string fileName in keys)
            {
                bodyLog += string.Format(bodyLogEntryTemplate, fileName, plainAttachmentsData[fileName]);
            }

            // Keeps at most 2000 minus the body length characters of log, counted before escaping
            // and taken from the end. A 1500-character body with an 800-character log keeps the
            // last 500, and a body of 2000 or more keeps none.
            int logsLength = Math.Max(0, Math.Min(bodyLog.Length, BODY_CHARS_LIMIT - body.Length));
            bodyLog = "\n\n" + bodyLog.Substring(bodyLog.Length - logsLength);
            Application.OpenURL(string.Format(mailtoTemplate, to, escapeUrl(subject), escapeUrl(body + bodyLog)));
        }

        private String escapeUrl(String url)
        {
            // Encodes every reserved character (spaces, newlines, & # + ?) so the text survives
            // inside the mailto URL.
            return Uri.EscapeDataString(url);
        }
    }
}
