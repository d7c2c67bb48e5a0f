/*
 * Writes a texture to a PNG in the temporary cache and opens the native share sheet with a fixed
 * subject and text; Save only logs.
 */
using System.IO;
using Com.NorvoTia.Mobile.Sharing.Android;
using UnityEngine;

namespace Assets.Code.Managers
{
    public class NativeShareManager : AbstractGameManager
    {
        public void Share(Texture2D image)
        {
            byte[] dataToSave = image.EncodeToPNG();
            // Same file name every call, so each share overwrites the previous image.
            string destination = Path.Combine(Application.temporaryCachePath, "tmp.png");
            File.WriteAllBytes(destination, dataToSave);

            new NativeShare().AddFile(destination)
                  .SetSubject("Subject").SetText("Text")
                  .Share();
        }

        public void Save(Texture2D image)
        {
            Debug.Log("NativeShareManager.Save");
        }
    }
}
