/*
 * Bridges the game to device services: in Awake it adds sharing, device info, screen, application
 * info and local notification components to its GameObject, and most members below simply forward
 * to them. Feedback and crash mails are built by looking up a localized subject and body,
 * appending player and device details, and handing the sharing component both a zip of the
 * attachment files and their contents read as UTF-8 text. The screen is kept on from Start, and
 * OnGameLoaded arranges for that to be reset on the next touch. The Escape key is routed to the
 * game state machine. Images can be shared through the native share sheet or saved to the gallery,
 * but both calls return early when the main platform carries the Unity flag.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Assets.Code.Managers.ApplicationInfo;
using Assets.Code.Managers.DeviceInfo;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;
using System.IO;
using System.Text;
using Assets.Code.Managers.Screen;
using Assets.Code.Managers.Sharing;
using Com.NorvoTia.Mobile.Sharing.Android;
using Dallato.Input;
using Assets.Code.Model.Proto;
using System.Threading;
using Assets.Code.Managers.LocalNotification;
using Assets.Code.Utils.Logging;
using UnityEngine;

namespace Assets.Code.Managers
{
    public class NativeManager : AbstractGameManager
    {
        private const string TAG = "NativeManager";
        /// <summary>
        /// Share reuses this one name, so each share overwrites the image written by the previous
        /// one.
        /// </summary>
        private const string TEMP_IMAGE_NAME = "tmp.png";
        /// <summary>
        /// Album name passed to the gallery on every Save.
        /// </summary>
        private const string GALLERY_ALBUM_NAME = "fc";

        /// <summary>
        /// Hash code of the thread that ran Awake, which IsMainThread compares against; it stays 0
        /// until Awake has run.
        /// </summary>
        private int mainThreadHashCode;
        private AbstractSharingManager sharingManager;
        private UnityDeviceInfoManager deviceIdManager;
        private UnityScreenManager screenManager;
        private UnityApplicationInfoManager applicationInfoManager;
        private UnityLocalNotificationManager localNotificationManager;

        /// <summary>
        /// exposes to manager outside of native manager
        /// </summary>
        /// <value>The notification manager.</value>
        public UnityLocalNotificationManager LocalNotification
        {
            get { return this.localNotificationManager; }
        }

        /// <summary>
        /// Sets up all crucial managers and device ids etc in the Log output to then send with an error report
        /// </summary>
        /// <param name="game"></param>
        public override void SetupWithGame(Game game)
        {
            base.SetupWithGame(game);

            // The notification component gets the game before the debug dump runs, which reads
            // values through this manager's properties and so needs the components created in
            // Awake.
            this.localNotificationManager.SetupWithGame(game);

            //no need for releases
            if (!Config.ProductionEnvironment)
            {
                Log.Debug(gameObject, TAG, "DeviceInfoManager.SecureAndroidMd5: " + this.SecureAndroidMd5);
                Log.Debug(gameObject, TAG, "ApplicationInfoManager.ApplicationId: " + this.ApplicationId);
                Log.Debug(gameObject, TAG, "ApplicationInfoManager.ApplicationName: " + this.ApplicationName);
                Log.Debug(gameObject, TAG, "ApplicationInfoManager.VersionCode: " + this.VersionCode);
                Log.Debug(gameObject, TAG, "ApplicationInfoManager.VersionName: " + this.VersionName);
                Log.Debug(gameObject, TAG, "SystemInfo.deviceModel: " + SystemInfo.deviceModel);
                Log.Debug(gameObject, TAG, "SystemInfo.deviceName: " + SystemInfo.deviceName);
                Log.Debug(gameObject, TAG, "SystemInfo.deviceType: " + SystemInfo.deviceType);
                Log.Debug(gameObject, TAG, "SystemInfo.graphicsDeviceID: " + SystemInfo.graphicsDeviceID);
                Log.Debug(gameObject, TAG, "SystemInfo.graphicsDeviceName: " + SystemInfo.graphicsDeviceName);
                Log.Debug(gameObject, TAG, "SystemInfo.graphicsDeviceType: " + SystemInfo.graphicsDeviceType);
                Log.Debug(gameObject, TAG, "SystemInfo.graphicsDeviceVendor: " + SystemInfo.graphicsDeviceVendor);
                Log.Debug(gameObject, TAG, "SystemInfo.graphicsDeviceVendorID: " + SystemInfo.graphicsDeviceVendorID);
                Log.Debug(gameObject, TAG, "SystemInfo.graphicsDeviceVersion: " + SystemInfo.graphicsDeviceVersion);
                Log.Debug(gameObject, TAG, "SystemInfo.graphicsMemorySize: " + SystemInfo.graphicsMemorySize);
                Log.Debug(gameObject, TAG, "SystemInfo.graphicsMultiThreaded: " + SystemInfo.graphicsMultiThreaded);
                Log.Debug(gameObject, TAG, "SystemInfo.graphicsShaderLevel: " + SystemInfo.graphicsShaderLevel);
                Log.Debug(gameObject, TAG, "SystemInfo.maxTextureSize: " + SystemInfo.maxTextureSize);
                Log.Debug(gameObject, TAG, "SystemInfo.npotSupport: " + SystemInfo.npotSupport);
                Log.Debug(gameObject, TAG, "SystemInfo.operatingSystem: " + SystemInfo.operatingSystem);
                Log.Debug(gameObject, TAG, "SystemInfo.processorCount: " + SystemInfo.processorCount);
                Log.Debug(gameObject, TAG, "SystemInfo.processorType: " + SystemInfo.processorType);
                Log.Debug(gameObject, TAG, "SystemInfo.supportedRenderTargetCount: " + SystemInfo.supportedRenderTargetCount);
                Log.Debug(gameObject, TAG, "SystemInfo.supports3DTextures: " + SystemInfo.supports3DTextures);
                Log.Debug(gameObject, TAG, "SystemInfo.supportsAccelerometer: " + SystemInfo.supportsAccelerometer);
                Log.Debug(gameObject, TAG, "SystemInfo.supportsComputeShaders: " + SystemInfo.supportsComputeShaders);
                Log.Debug(gameObject, TAG, "SystemInfo.supportsGyroscope: " + SystemInfo.supportsGyroscope);
                Log.Debug(gameObject, TAG, "SystemInfo.supportsImageEffects: " + SystemInfo.supportsImageEffects);
                Log.Debug(gameObject, TAG, "SystemInfo.supportsInstancing: " + SystemInfo.supportsInstancing);
                Log.Debug(gameObject, TAG, "SystemInfo.supportsLocationService: " + SystemInfo.supportsLocationService);
                Log.Debug(gameObject, TAG, "SystemInfo.supportsRenderTextures: " + SystemInfo.supportsRenderTextures);
                Log.Debug(gameObject, TAG, "SystemInfo.supportsRenderToCubemap: " + SystemInfo.supportsRenderToCubemap);
                Log.Debug(gameObject, TAG, "SystemInfo.supportsShadows: " + SystemInfo.supportsShadows);
                Log.Debug(gameObject, TAG, "SystemInfo.supportsSparseTextures: " + SystemInfo.supportsSparseTextures);
                Log.Debug(gameObject, TAG, "SystemInfo.supportsStencil: " + SystemInfo.supportsStencil);
                Log.Debug(gameObject, TAG, "SystemInfo.supportsVibration: " + SystemInfo.supportsVibration);
                Log.Debug(gameObject, TAG, "SystemInfo.systemMemorySize: " + SystemInfo.systemMemorySize);
                Log.Debug(gameObject, TAG, string.Format("Screen: {0}x{1}", UnityEngine.Screen.width, UnityEngine.Screen.height));
            }
        }

        public override void SetupWithContentModel()
        {
            base.SetupWithContentModel();
            // Runs after the base setup, passing the content model stage on to the notification
            // component.
            this.localNotificationManager.SetupWithContentModel();
        }

        // Send a mail with attachments
        public void SendMail(string to, string subject, string body, ICollection<string> attachmentPaths)
        {
            // Every mail, feedback included, names its zip attachment crash.zip. With null paths,
            // Compress returns null and LoadFromFiles returns an empty dictionary, so the sharing
            // component gets no zip and no file texts.
            sharingManager.SendMail(to, subject, body, "crash.zip", Compress(attachmentPaths), LoadFromFiles(attachmentPaths));
        }

        // Send feedback mail with logs and player info
        public void SendFeedbackMail()
        {
            // Uses the plain feedback subject key with nothing placed before the generated player
            // info.
            SendFeedbackMail("feedback_email_subject", "");
        }

        // Send feedback mail with logs and player info
        public void SendFeedbackMail(string titleId, string body)
        {
            // Attaches the logger's current log files, so the recipient gets the same logs as for
            // a crash, but under the feedback subject and body.
            SendFeedbackMail(titleId, false, Game.LoggerManager.LogFilePaths, body);
        }

        // Send crash mail with logs and player info
        public void SendCrashMail(ICollection<string> attachments)
        {
            // The caller chooses the files; the crash flag selects the crash body template.
            SendFeedbackMail("crash_feedback_email_subject", true, attachments);
        }

        /// <summary>
        /// Returns at once; the optional callback runs later from a coroutine, not inside this
        /// call.
        /// </summary>
        public void CaptureScreenshot(string fileName, Action onScreenshotCaptured = null)
        {
            StartCoroutine(CaptureScreenshotCoroutine(fileName, onScreenshotCaptured));
        }

        public OperatingSystemType OperatingSystemType
        {
            get
            {
                // Only exact matches give a device type; any other value, the Unity one included,
                // falls through to Editor.
                switch (PlatformHelper.Main)
                {
                    case global::Assets.Code.Platform.Android:
                        return OperatingSystemType.Android;
                    case global::Assets.Code.Platform.iOS:
                        return OperatingSystemType.iOS;
                    case global::Assets.Code.Platform.Bazaar:
                        return OperatingSystemType.Bazaar;
                    case global::Assets.Code.Platform.ZenvalorIOS:
                        return OperatingSystemType.ZenvalorIOS;
                    case global::Assets.Code.Platform.ZenvalorAndroid:
                        return OperatingSystemType.ZenvalorAndroid;
                    default:
                        return OperatingSystemType.Editor;
                }
            }
        }

        public string Platform
        {
            get
            {
                return PlatformHelper.Convert(PlatformHelper.Main).ToString();
            }
        }

        /// <summary>
        /// Check if currenty running thread is the main thread.
        /// </summary>
        /// <value><c>true</c> if is main thread; otherwise, <c>false</c>.</value>
        public bool IsMainThread
        {
            // Compares the current thread's hash code with the one captured in Awake; before Awake
            // it compares against 0.
            get { return Thread.CurrentThread.GetHashCode() == this.mainThreadHashCode; }
        }

        public string SecureAndroidMd5
        {
            get { return this.deviceIdManager.SecureAndroidMd5; }
        }

        public string ApplicationId
        {
            get { return this.applicationInfoManager.ApplicationId; }
        }

        public string ApplicationName
        {
            get { return this.applicationInfoManager.ApplicationName; }
        }

        public int VersionCode
        {
            get { return this.applicationInfoManager.VersionCode; }
        }

        public string VersionName
        {
            get { return this.applicationInfoManager.VersionName; }
        }

        public string GetAuthId()
        {
            return this.deviceIdManager.GetDeviceAuthId();
        }

        public void SetAuthId(string authId)
        {
            this.deviceIdManager.SetDeviceAuthId(authId);
        }

        private IEnumerator CaptureScreenshotCoroutine(string fileName, Action onScreenshotCaptured)
        {
            // Unity takes the screenshot at the end of the current frame, so the yield makes the
            // callback run after that point rather than before it.
            ScreenCapture.CaptureScreenshot(fileName);

            yield return null;

            if (onScreenshotCaptured != null)
            {
                onScreenshotCaptured();
            }
        }

        private void Awake()
        {
            // Awake runs on Unity's main thread, so the captured hash identifies that thread for
            // IsMainThread.
            this.mainThreadHashCode = Thread.CurrentThread.GetHashCode();
            // Each factory call attaches a component to this GameObject; every property, mail and
            // setup method below dereferences these fields.
            this.sharingManager = ManagerFactory.AddSharingManager(this.gameObject);
            this.deviceIdManager = ManagerFactory.AddDeviceInfoManager(this.gameObject);
            this.screenManager = ManagerFactory.AddScreenManager(this.gameObject);
            this.applicationInfoManager = ManagerFactory.AddApplicationInfoManager(this.gameObject);
            this.localNotificationManager = ManagerFactory.AddLocalNotificationManager(this.gameObject);
        }

        private void Start()
        {
            // The screen is kept on from startup until OnGameLoaded's touch handler resets it.
            this.screenManager.SetKeepScreenOn();
        }

        public void OnGameLoaded()
        {
            // As soon as the player first touches the screen, we'll activate the
            // Sleep Timeout functionality agein because it is at that point that the
            // player usually stops listening to videos and spents more time on Feel Concrete.
            Dallato.Input.Input.Instance.OnNextTouch.Add(this.screenManager.ResetKeepScreenOn);
        }

        private void Update()
        {
            // Unity reports the Android back button as Escape, so a press goes to the state
            // machine once per frame in which the key goes down.
            if (UnityEngine.Input.GetKeyDown(KeyCode.Escape))
            {
                this.Game.GameStateMachine.OnNativeBackButtonClicked();
            }
        }

        private void SendFeedbackMail(string subjectLockitId, bool isCrash, ICollection<string> attachments, string body = "")
        {
            // The caller's body comes first, then the localized player and device block; the
            // recipient is always the configured feedback address.
            SendMail(
                Config.FeedbackEmailAddress,
                Utils.Lockit.GetLockit(subjectLockitId),
                body + CreatePlayerMailInfo(isCrash),
                attachments
                );
        }

        public String CreatePlayerMailInfo(bool isCrash)
        {
            // Four body templates are picked by two switches, crash or feedback and WebGL or not;
            // for example, a crash on WebGL uses crash_feedback_email_body_webgl.
            string bodyLockitId = "";
            if(isCrash) 
            {
                bodyLockitId = (Application.platform == RuntimePlatform.WebGLPlayer) ? "crash_feedback_email_body_webgl" : "crash_feedback_email_body";
            } else {
                bodyLockitId = (Application.platform == RuntimePlatform.WebGLPlayer) ? "feedback_email_body_webgl" : "feedback_email_body";
            }

            // Passes player number as text, profile name, device model, device name, operating
            // system and configured version name, in that order, to the chosen template.
            return Utils.Lockit.GetLockit(
                bodyLockitId,
                Game.PlayerManager.PlayerNumber.ToString(),
                Game.PlayerManager.Player.Profile.Name,
                SystemInfo.deviceModel,
                SystemInfo.deviceName,
                SystemInfo.operatingSystem,
                Config.VersionName
                );
        }

        /// <summary>
        /// Reads each file whole as UTF-8 text keyed by its path. FileShare.ReadWrite lets a file
        /// that another stream still has open for writing be read. A path listed twice makes
        /// Dictionary.Add throw, and a missing file makes the FileStream constructor throw.
        /// </summary>
        private static Dictionary<string, string> LoadFromFiles(ICollection<string> filePaths)
        {
            Dictionary<string, string> textFiles = new Dictionary<string, string>();
            if (filePaths == null)
            {
                return textFiles;
            }
            foreach (string filePath in filePaths)
            {
                using (StreamReader sr = new StreamReader(new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite), Encoding.UTF8))
                {
                    textFiles.Add(filePath, sr.ReadToEnd());
                }
            }
            return textFiles;
        }

        private static byte[] Compress(ICollection<string> filePaths)
        {
            // Null input gives null, while an empty collection gives a valid zip with no entries.
            if (filePaths == null)
            {
                return null;
            }

            using (System.IO.MemoryStream outputMemStream = new System.IO.MemoryStream())
            {
                using (ZipOutputStream zipStream = new ZipOutputStream(outputMemStream))
                {
                    // SharpZipLib levels run from 0 to 9; 3 gives light compression.
                    zipStream.SetLevel(3);
                    foreach (string filePath in filePaths)
                    {
                        FileInfo fileInfo = new FileInfo(filePath);
                        // Entries are named by file name alone, so folders are dropped; for
                        // example, a/log.txt and b/log.txt would both become log.txt in the
                        // archive.
                        ZipEntry entry = new ZipEntry(fileInfo.Name);
                        entry.DateTime = fileInfo.LastWriteTime;
                        // Size comes from FileInfo before the copy, so a file that grows while it
                        // is read no longer matches this declared size.
                        entry.Size = fileInfo.Length;
                        zipStream.PutNextEntry(entry);
                        byte[] buffer = new byte[4096];
                        // The reader only supplies its BaseStream, so the bytes are copied raw and
                        // the UTF-8 setting has no effect here.
                        using (StreamReader sr = new StreamReader(new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite), Encoding.UTF8))
                        {
                            StreamUtils.Copy(sr.BaseStream, zipStream, buffer);
                        }
                        zipStream.CloseEntry();
                    }
                    // Close writes the zip's closing records. Clearing IsStreamOwner keeps the
                    // memory stream open, so the outer using block stays its only owner.
                    zipStream.IsStreamOwner = false;
                    zipStream.Close();

                    outputMemStream.Position = 0;
                    return outputMemStream.ToArray();
                }
            }
        }

        /// <summary>
        /// Share the specified image, subject and text with android share popup
        /// </summary>
        /// <param name="image">Image.</param>
        /// <param name="subject">Subject.</param>
        /// <param name="text">Text.</param>
        public void Share(Texture2D image, string subject, string text)
        {
            Debug.Log("NativeShareManager.Share");

            // On the Unity platform flag, nothing is written and no share sheet opens.
            if (PlatformHelper.Main.HasFlag(global::Assets.Code.Platform.Unity))
            {                
                return;
            }

            byte[] dataToSave = image.EncodeToPNG();
            // The image is stored in the app's temporary cache under a fixed name, and the share
            // sheet is given that file path.
            string destination = Path.Combine(Application.temporaryCachePath, TEMP_IMAGE_NAME);
            File.WriteAllBytes(destination, dataToSave);

            new NativeShare().AddFile(destination)
                  .SetSubject(subject).SetText(text)
                  .Share();
        }

        /// <summary>
        /// Save the specified image to the gallery
        /// </summary>
        /// <param name="image">Image.</param>
        public void Save(Texture2D image)
        {
            Debug.Log("NativeShareManager.Save");

            // Same early return as Share, so no gallery write happens on the Unity platform flag.
            if (PlatformHelper.Main.HasFlag(global::Assets.Code.Platform.Unity))
            {
                return;
            }

            // The file name is the current Unix time in milliseconds, so two saves in the same
            // millisecond get the same name.
            NativeGallery.SaveImageToGallery(image, GALLERY_ALBUM_NAME, this.GetImageName());
        }

        private string GetImageName()
        {
            return DateTimeOffset.Now.ToUnixTimeMilliseconds().ToString();
        }
    }
}
