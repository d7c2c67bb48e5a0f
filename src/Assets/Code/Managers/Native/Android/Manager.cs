/*
 * Base for components backed by a Java object. In Awake it looks up the current Unity activity,
 * creates a Java instance of the class named after the subclass, and calls its init. On destroy it
 * calls dispose and then releases the reference. Subclasses reach Java through androidJavaObject,
 * which is set only from Awake until OnDestroy.
 */
using System;
using UnityEngine;

namespace Assets.Code.Managers.Native.Android
{
    public abstract class Manager : MonoBehaviour
    {
        protected const string ANDROID_MANAGER_JAVA_PACKAGE = "com.dorvoro.managers";

        protected AndroidJavaObject androidJavaObject;

        protected string JavaClassName
        {
            // Renaming a subclass also changes the Java class it loads, for example
            // DeviceInfoManager maps to com.dorvoro.managers.DeviceInfoManager.
            get { return ANDROID_MANAGER_JAVA_PACKAGE + "." + GetType().Name; }
        }

        /// <summary>
        /// Subclasses may return a handler so that its method name is passed to Java; the default
        /// null passes no name.
        /// </summary>
        protected virtual Action<string> NativeMessageHandler
        {
            get { return null; }
        }

        /// <summary>
        /// Overrides must call the base, since it creates the Java object that every subclass call
        /// uses. The Java constructor receives the activity, this GameObject's name, and the
        /// handler method name or null.
        /// </summary>
        protected virtual void Awake()
        {
            AndroidJavaClass unityActivityClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            AndroidJavaObject activity = unityActivityClass.GetStatic<AndroidJavaObject>("currentActivity");
            androidJavaObject = new AndroidJavaObject(JavaClassName, activity, name,
                                                      NativeMessageHandler != null
                                                          ? NativeMessageHandler.Method.Name
                                                          : null);
            Init();
        }

        protected virtual void OnDestroy()
        {
            Dispose();
        }

        private void Init()
        {
            Debug.Log("Init: " + GetType().Name);
            androidJavaObject.Call("init");
        }

        /// <summary>
        /// Java-side cleanup runs first, then the managed handle is released; the reverse order
        /// would call into an already disposed object.
        /// </summary>
        private void Dispose()
        {
            androidJavaObject.Call("dispose");
            androidJavaObject.Dispose();
        }
    }
}
