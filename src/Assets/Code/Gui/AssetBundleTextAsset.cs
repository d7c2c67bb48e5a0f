/*
 * Keeps the loaded TextAsset and exposes it together with its raw bytes.
 */
using UnityEngine;

namespace Assets.Code.Gui
{
    public class AssetBundleTextAsset : AssetBundleObject<TextAsset>
    {
        private TextAsset text;

        public virtual TextAsset Object
        {
            get
            {
                return text;
            }
        }
        public byte[] Bytes
        {
            get
            {
                // Needs a loaded text: before a successful load, or after a failure without retry,
                // text is null here.
                return text.bytes;
            }
        }

        protected override void Setup(TextAsset text)
        {
            this.text = text;
        }
    }
}
