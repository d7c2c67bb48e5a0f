/*
 * Keeps one live instance of a loaded prefab. Each Setup destroys the previous instance before
 * instantiating the new prefab, and a null prefab leaves nothing instantiated. The base loader
 * calls Unload when it releases an entry. The instance is destroyed only when the released entry
 * is the current one, so unloading an older queued bundle keeps the displayed object.
 */
using Assets.Code.Model;
using Assets.Code.Utils.Logging;
using Dallato;
using System;
using UnityEngine;

namespace Assets.Code.Gui
{
	public class AssetBundleGameObject : AssetBundleObject<GameObject>
	{
        private const string TAG = "AssetBundleGameObject";

        protected GameObject assetBundleGameObject;
		public virtual GameObject Object
        {
			get
            {
				return assetBundleGameObject;
			}
		}
			
		protected override void Setup (GameObject prefab)
		{
			DestroyGameObject ();
            try
            {
                if(prefab != null)
                {
                    assetBundleGameObject = Instantiate(prefab);
                }   
            }
            catch(Exception e)
            {
                // A failing Instantiate is logged with the object's scene path and the current
                // model, then rethrown so the caller still sees the exception.
                Debug.Log(e);
                Debug.Log("Error during instantiate AssetBundleObject, object path: " + Util.GetFullPath(gameObject) + ", model = " + CurrentEntryModel);
                throw;
            }
		}

        protected override void Unload(AssetBundleSingleEntryModel assetBundleEntry)
        {
            if (IsAssetBundleEntryCurrent(assetBundleEntry))
            {
                DestroyGameObject();
            }

            base.Unload(assetBundleEntry);
        }

        private void DestroyGameObject()
        {
            if (assetBundleGameObject == null)
            {
                return;
            }
            Log.Info (this.gameObject, TAG, "Destroy " + assetBundleGameObject.name);
            Destroy (assetBundleGameObject);
            assetBundleGameObject = null;
		}
    }
}
