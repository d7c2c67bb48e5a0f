// Stand-in for the Unity engine's asset and device types the game touches: Texture2D, Material, ScreenCapture, Screen, Handheld, SleepTimeout.
using System;
using System.IO;
using System.IO.Compression;

namespace UnityEngine
{
    public class Texture2D : Object
    {
        internal readonly int width, height;

        internal Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
        }

        // A black greyscale PNG of the texture's size.
        public byte[] EncodeToPNG()
        {
            var png = new MemoryStream();
            png.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 });
            var header = new byte[13];
            BigEndian(header, 0, (uint)width);
            BigEndian(header, 4, (uint)height);
            header[8] = 8;
            Chunk(png, "IHDR", header);
            var pixels = new MemoryStream();
            using (var z = new ZLibStream(pixels, CompressionLevel.Fastest, true))
            {
                var row = new byte[width + 1];
                for (int y = 0; y < height; y++) z.Write(row);
            }
            Chunk(png, "IDAT", pixels.ToArray());
            Chunk(png, "IEND", Array.Empty<byte>());
            return png.ToArray();
        }

        private static void BigEndian(byte[] into, int at, uint v)
        {
            into[at] = (byte)(v >> 24);
            into[at + 1] = (byte)(v >> 16);
            into[at + 2] = (byte)(v >> 8);
            into[at + 3] = (byte)v;
        }

        private static void Chunk(Stream s, string type, byte[] data)
        {
            var len = new byte[4];
            BigEndian(len, 0, (uint)data.Length);
            s.Write(len);
            var body = new byte[4 + data.Length];
            for (int i = 0; i < 4; i++) body[i] = (byte)type[i];
            data.CopyTo(body, 4);
            s.Write(body);
            uint crc = 0xFFFFFFFF;
            foreach (var b in body)
            {
                crc ^= b;
                for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? 0xEDB88320 ^ (crc >> 1) : crc >> 1;
            }
            var tail = new byte[4];
            BigEndian(tail, 0, ~crc);
            s.Write(tail);
        }
    }

    public class Material : Object { }

    public static class ScreenCapture
    {
        /// <summary>Writes a blank PNG of the screen's size; a relative name is taken under Application.persistentDataPath.</summary>
        public static void CaptureScreenshot(string filename)
        {
            // Writes the file at once, unlike Unity, which writes it after the current frame is
            // rendered.
            File.WriteAllBytes(Path.Combine(Application.persistentDataPath, filename), CaptureScreenshotAsTexture().EncodeToPNG());
        }

        /// <summary>
        /// Gives a new blank texture of the screen's size, unlike Unity, which holds the rendered
        /// frame's pixels.
        /// </summary>
        public static Texture2D CaptureScreenshotAsTexture() => new Texture2D(Screen.width, Screen.height) { name = "Screenshot" };
    }

    public static class Screen
    {
        /// <summary>
        /// Width and height can be set, and start as a fixed 1080 by 1920, unlike Unity, where they
        /// are read-only and come from the display.
        /// </summary>
        public static int width { get; set; } = 1080;
        public static int height { get; set; } = 1920;
        public static int sleepTimeout { get; set; } = SleepTimeout.SystemSetting;
    }

    /// <summary>The device's vibrator: each vibration is counted, as there is no device.</summary>
    public static class Handheld
    {
        public static int Vibrations { get; private set; }

        public static void Vibrate() => Vibrations++;
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
        public const int SystemSetting = -2;
    }
}
