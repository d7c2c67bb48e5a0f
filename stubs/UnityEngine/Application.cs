// Stand-in for the Unity engine's Application and RuntimePlatform: the platform is a setting (editor by default), URLs are recorded.
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public enum RuntimePlatform
    {
        OSXEditor = 0,
        WindowsEditor = 7,
        IPhonePlayer = 8,
        Android = 11,
        LinuxEditor = 16,
        WebGLPlayer = 17,
    }

    public static class Application
    {
        /// <summary>Stand-in setting: the platform the game believes it runs on.</summary>
        public static RuntimePlatform platform { get; set; } = RuntimePlatform.WindowsEditor;

        public static bool isEditor => platform == RuntimePlatform.WindowsEditor || platform == RuntimePlatform.OSXEditor || platform == RuntimePlatform.LinuxEditor;

        /// <summary>Every URL passed to OpenURL, in order.</summary>
        public static readonly List<string> OpenedUrls = new List<string>();

        public static string temporaryCachePath => Folder("cache");
        public static string persistentDataPath => Folder("data");

        private static string Folder(string name) => Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "UnityStandIn", name)).FullName;

        /// <summary>Set by Quit: the game asked to close (the stand-in keeps running; the start program may stop).</summary>
        public static bool QuitRequested { get; set; }

        public static void Quit()
        {
            QuitRequested = true;
            Debug.Log("Application.Quit");
        }

        public static void OpenURL(string url)
        {
            OpenedUrls.Add(url);
            Debug.Log("Application.OpenURL: " + url);
        }
    }
}
