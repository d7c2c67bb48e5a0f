/*
 * Shows a loaded material on a QuadContent; Object reads the material back from quadContent, so it
 * reflects whatever that component holds, including null after a cleared load.
 */
using Dallato;
using UnityEngine;

namespace Assets.Code.Gui
{
    public class AssetBundleQuadContent : AssetBundleObject<Material>
    {
        [SerializeField]
        private QuadContent quadContent;

        public virtual Material Object
        {
            get
            {
                return quadContent.Material; 
            }
        }

        protected override void Setup (Material material)
        {
            quadContent.Material = material;
        }
    }
}
