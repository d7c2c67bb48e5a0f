/*
 * Captures the screen as a Texture2D once the frame has finished rendering, waits one more frame
 * end, and then passes the texture to the callback.
 */
using System;
using System.Collections;
using UnityEngine;

namespace Assets.Code.Managers
{
    public class ScreenshotManager : AbstractGameManager
    {
        public void Take(Action<Texture2D> callback)
        {
            StartCoroutine(DoTake(callback));
        }

        public IEnumerator DoTake(Action<Texture2D> callback)
        {
            yield return new WaitForEndOfFrame();
            var shot = ScreenCapture.CaptureScreenshotAsTexture();
            yield return new WaitForEndOfFrame();
            callback(shot);
        }
    }
}
