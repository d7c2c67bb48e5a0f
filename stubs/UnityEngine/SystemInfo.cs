// Stand-in for the Unity engine's SystemInfo: fixed, plausible values for a device that is not there.
using System;

namespace UnityEngine
{
    /// <summary>
    /// Only operatingSystem and processorCount come from the running machine; Unity reports the
    /// real device, and it gives deviceType and graphicsDeviceType as enums, not strings.
    /// </summary>
    public static class SystemInfo
    {
        public static string deviceModel => "StandIn";
        public static string deviceName => "StandIn";
        public static string deviceType => "Handheld";
        public static string operatingSystem => Environment.OSVersion.ToString();
        public static int processorCount => Environment.ProcessorCount;
        public static int processorFrequency => 2000;
        public static string processorType => "StandIn CPU";
        public static int systemMemorySize => 4096;
        public static int graphicsDeviceID => 0;
        public static string graphicsDeviceName => "StandIn GPU";
        public static string graphicsDeviceType => "Null";
        public static string graphicsDeviceVendor => "StandIn";
        public static int graphicsDeviceVendorID => 0;
        public static string graphicsDeviceVersion => "StandIn 1.0";
        public static int graphicsMemorySize => 1024;
        public static bool graphicsMultiThreaded => false;
        public static int graphicsShaderLevel => 30;
        public static int maxTextureSize => 4096;
        public static string npotSupport => "Full";
        public static int supportedRenderTargetCount => 1;
        public static bool supports3DTextures => false;
        public static bool supportsAccelerometer => false;
        public static bool supportsComputeShaders => false;
        public static bool supportsGyroscope => false;
        public static bool supportsImageEffects => false;
        public static bool supportsInstancing => false;
        public static bool supportsLocationService => false;
        public static bool supportsRenderTextures => false;
        public static bool supportsRenderToCubemap => false;
        public static bool supportsShadows => false;
        public static bool supportsSparseTextures => false;
        public static int supportsStencil => 0;
        public static bool supportsVibration => false;
    }
}
