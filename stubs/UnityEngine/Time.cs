// Stand-in for the Unity engine's Time: engine time that advances by a fixed step per frame (realtimeSinceStartup too).
namespace UnityEngine
{
    public static class Time
    {
        internal static double timeD, unscaledTimeD;
        private static float scale = 1f;

        public static float time => (float)timeD;
        public static float deltaTime { get; private set; }
        public static float unscaledTime => (float)unscaledTimeD;
        public static float unscaledDeltaTime { get; private set; }
        public static float realtimeSinceStartup => (float)unscaledTimeD;
        public static int frameCount { get; private set; }

        public static float timeScale
        {
            get => scale;
            set => scale = value < 0 ? 0 : value;
        }

        internal static void Advance(float step)
        {
            frameCount++;
            unscaledDeltaTime = step;
            deltaTime = step * scale;
            unscaledTimeD += step;
            timeD += (double)step * scale;
        }

        internal static void Reset()
        {
            timeD = unscaledTimeD = 0;
            deltaTime = unscaledDeltaTime = 0;
            frameCount = 0;
            scale = 1f;
        }
    }
}
