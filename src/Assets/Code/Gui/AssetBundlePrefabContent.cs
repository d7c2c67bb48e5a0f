/*
 * Instantiates a loaded prefab and moves it and its children to the serialized layer, or to
 * Layers.UI while layer is -1. It then hands the instance to prefabContent, and a null prefab
 * leaves everything unchanged.
 */
using UnityEngine;
using Assets.Code.Enums;
using Assets.Code.Utils;
using Dallato;

namespace Assets.Code.Gui
{
    public class AssetBundlePrefabContent : AssetBundleGameObject
    {
        [SerializeField]
        private PrefabContent prefabContent;

        [SerializeField, HideInInspector]
        public int layer = -1; 

        protected override void Setup (GameObject prefab)
        {
            if (prefab == null)
            {
                return;
            }
            assetBundleGameObject = Instantiate(prefab);
            assetBundleGameObject.SetLayerRecursively(layer != -1 ? layer : Layers.UI);
            prefabContent.SetPrefabInstance(assetBundleGameObject);
		}
    }
}
