// Stand-in for the rewarded-ad network, which is not here: Show plays an ad for Seconds of engine time, then hands the
// callback Result (Complete unless a test sets another).
using System;

namespace UnityEngine.Advertisements
{
    public enum AdResult { Timeout, Interrupted, Failed, Complete, Incomplete }

    public static class Advertisement
    {
        public static float Seconds = 1f;
        public static AdResult Result = AdResult.Complete;

        public static void Show(Action<AdResult> onFinished)
        {
            Debug.Log("Advertisement: playing an ad");
            var ad = new GameObject("Advertisement").AddComponent<Playing>();
            ad.left = Seconds;
            ad.onFinished = onFinished;
        }

        private sealed class Playing : MonoBehaviour
        {
            internal float left;
            internal Action<AdResult> onFinished;

            private void Update()
            {
                if ((left -= Time.deltaTime) > 0)
                    return;
                Destroy(gameObject);
                onFinished(Result);
            }
        }
    }
}
