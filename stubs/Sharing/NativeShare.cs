// Stand-in for the native share and gallery plug-in (NativeShare, NativeGallery): records what was shared or saved; no device.
using System.Collections.Generic;
using UnityEngine;

namespace Com.NorvoTia.Mobile.Sharing.Android
{
    public class NativeShare
    {
        /// <summary>Every share sent, in order.</summary>
        public static readonly List<NativeShare> Shared = new List<NativeShare>();

        public List<string> Files { get; } = new List<string>();
        public string Subject { get; private set; }
        public string Text { get; private set; }

        public NativeShare AddFile(string filePath)
        {
            Files.Add(filePath);
            return this;
        }

        public NativeShare SetSubject(string subject)
        {
            Subject = subject;
            return this;
        }

        public NativeShare SetText(string text)
        {
            Text = text;
            return this;
        }

        public void Share()
        {
            Shared.Add(this);
            Debug.Log("NativeShare: " + Subject + " | " + Text + " | " + string.Join(", ", Files));
        }
    }

    public static class NativeGallery
    {
        /// <summary>Every image saved, as "album/filename".</summary>
        public static readonly List<string> Saved = new List<string>();

        /// <summary>
        /// The image argument is ignored in this stub: only "album/filename" is recorded and
        /// logged, where the plug-in writes the image to the device's gallery.
        /// </summary>
        public static void SaveImageToGallery(Texture2D image, string album, string filename)
        {
            Saved.Add(album + "/" + filename);
            Debug.Log("NativeGallery: saved " + album + "/" + filename);
        }
    }
}
