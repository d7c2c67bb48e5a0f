/*
 * Loads one asset of type T for a component from an asset bundle or from Resources, or fails at
 * once for a None source, and hands the result to the subclass's Setup. Callers use Setup(model,
 * onSuccess, onFailed), and SetModel keeps one pair of one-shot callbacks. SetModel starts a load
 * only when the requested entry changes, and while the component is inactive it stores the request
 * for OnEnable. Each load result is matched against CurrentEntryModel by path, so a late result
 * for a replaced entry is released rather than shown. A replaced bundle is unloaded at once, or
 * with cacheAssetBundle it is listed and unloaded in OnDestroy.
 */
using Assets.Code.Model;
using Assets.Code.Utils;
using Assets.Code.Utils.Logging;
using Dallato;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.Code.Gui
{
	public abstract class AssetBundleObject<T> : MonoBehaviour where T : UnityEngine.Object
    {
        /// Signal emitted when loading is successful.
        public OrderedDelegate success = new OrderedDelegate();
        /// Signal emitted when loading is not successful.
        public OrderedDelegate failed = new OrderedDelegate();

        /// <summary>
        /// One-shot callbacks for the latest request: SetModel clears them and SignalLoaded empties
        /// them, while success and failed above stay subscribed.
        /// </summary>
        private OrderedDelegate nextSuccess = new OrderedDelegate();
        private OrderedDelegate nextFail = new OrderedDelegate();

        /// <summary>
        /// retryOnFail keeps the old content after a failed load, cacheAssetBundle delays unloading
        /// replaced bundles until OnDestroy, and alwaysReload restarts the load even when the same
        /// entry is requested again.
        /// </summary>
        [SerializeField] private bool retryOnFail = true;
        [SerializeField] private bool cacheAssetBundle;
        [SerializeField] private bool alwaysReload;

        /// <summary>
        /// Entries waiting for OnDestroy when cacheAssetBundle is set; they are appended with no
        /// duplicate check.
        /// </summary>
        private List<AssetBundleSingleEntryModel> assetBundleEntryModelsToUnload = new List<AssetBundleSingleEntryModel>();
        /// <summary>
        /// Set only for asset bundle loads; while it is true, the current entry is never unloaded.
        /// </summary>
        private bool isLoading;

        private AssetBundleEntryModelContext context;

        /// <summary>
        /// The request made while inactive, replayed by OnEnable; only the latest one is kept.
        /// </summary>
        private AssetBundleSingleEntryModel assetBundleEntryModelToSetWhenActive;

        private Action nextSuccessToSetWhenActive;

        private Action nextFailToSetWhenActive;

        protected AssetBundleSingleEntryModel CurrentEntryModel { get; private set; }
		protected abstract void Setup (T data);

        public AssetBundleEntryModel AssetBundleEntryModel
        {
            set { Setup(value); }
        }

        /// <summary>
        /// Created from Game.Context on first use and reused afterwards.
        /// </summary>
        public AssetBundleEntryModelContext Context => context ?? (context = new AssetBundleEntryModelContext(Game.Context));

        public void Setup(AssetBundleEntryModel model, Action onSuccess = null, Action onFailed = null)
        {
            SetModel(model?.GetFromContext(Context), onSuccess, onFailed);
        }

        private void SetModel(AssetBundleSingleEntryModel model, Action onSuccess, Action onFail)
        {
            // Callbacks from an earlier request are discarded, so only the latest caller is
            // notified.
            nextSuccess.Clear();
            nextFail.Clear();

            nextSuccess += onSuccess;
            nextFail += onFail;
            
            if (isActiveAndEnabled)
            {
                // For the same entry no new load starts: the new callbacks fire at once if nothing
                // is loading, or they wait for the load in flight. Example: requesting A again
                // while A's bundle is still loading replaces the first pair, and only the second
                // pair fires when A arrives.
                if (CurrentEntryModel != model || alwaysReload)
                {
                    // While a bundle load is in flight the current entry is not unloaded here; its
                    // late result fails IsPathCurrent and is released in the stale branch of
                    // OnObjectLoadedFromAssetBundle.
                    UnloadCurrentOrAddToUnloadQueue();
                    CurrentEntryModel = model;
                    // A null model ends here without loading or signalling; if the entry was
                    // already null and alwaysReload is off, the branch below signals success
                    // instead.
                    if (CurrentEntryModel == null)
                    {
                        return;
                    }
                    switch (CurrentEntryModel.Source)
                    {
                        case AssetBundleEntrySource.AssetBundle:
                            isLoading = true;
                            Asset.LoadAssetFromAssetBundle<T>(CurrentEntryModel, OnObjectLoadedFromAssetBundle);
                            break;
                        case AssetBundleEntrySource.Resource:
                            Asset.LoadAssetFromResources<T>(CurrentEntryModel.ResourcePath, OnObjectLoadedFromResource);
                            break;
                        case AssetBundleEntrySource.None:
                            // The synthetic result carries the entry's Path, which IsPathCurrent
                            // compares for a None source.
                            OnObjectLoadedFromAssetBundle(new LoadDataResult<T>(false, null, CurrentEntryModel.Path, "load data failed"));
                            break;
                    }
                }
                else if (!isLoading)
                {
                    SignalLoaded(true);
                }
            }
            else
            {
                // A null model stored here makes OnEnable return early.
                assetBundleEntryModelToSetWhenActive = model;
                nextSuccessToSetWhenActive = onSuccess;
                nextFailToSetWhenActive = onFail;
            }
        }

        private void UnloadAll()
        {
            if (assetBundleEntryModelsToUnload != null)
            {
                foreach (AssetBundleSingleEntryModel model in assetBundleEntryModelsToUnload)
                {
                    UnloadIfExists(model);
                }
            }
            
            // The current entry goes last, and UnloadIfExists skips it if its bundle is still
            // loading.
            UnloadCurrent();
        }

        private void UnloadCurrent()
        {
            UnloadIfExists(CurrentEntryModel);
        }

        private void OnEnable()
        {
            if (assetBundleEntryModelToSetWhenActive == null)
            {
                return;
            }
            
            SetModel(assetBundleEntryModelToSetWhenActive, nextSuccessToSetWhenActive, nextFailToSetWhenActive);
            assetBundleEntryModelToSetWhenActive = null;
            nextSuccessToSetWhenActive = null;
            nextFailToSetWhenActive = null;
        }

        private void OnDestroy()
        {
            // After this flush, a bundle that finishes loading later is unloaded directly by the
            // stale branch, because the component then compares equal to null.
            UnloadAll();
        }

        private void OnObjectLoadedFromAssetBundle(LoadDataResult<T> result)
        {
            OnObjectLoadedFromAssetBundle(result, true);
        }

        private void OnObjectLoadedFromResource(LoadDataResult<T> result)
        {
            OnObjectLoadedFromAssetBundle(result, false);
        }

        private void OnObjectLoadedFromAssetBundle(LoadDataResult<T> result, bool unloadIfNotNeeded)
        {
            // this != null is Unity's destroyed-object check, so a result arriving after
            // destruction skips Setup and goes to the stale branch.
            if (this != null && IsPathCurrent(result.path))
            {
                isLoading = false;
                if (result.isSuccess)
                {
                    Setup(result.data);
                }
                else
                {
                    if (!retryOnFail)
                    {
                        // Without retry, the content is cleared.
                        Setup(default(T));
                    }
                    // The failed entry is dropped, keeping the callbacks for SignalLoaded, so asking
                    // again for the same model starts a fresh load.
                    UnloadCurrentOrAddToUnloadQueue();
                    CurrentEntryModel = null;
                }
                SignalLoaded(result.isSuccess);
            }
            else
            {
                // A stale successful bundle load is released through a model rebuilt from its
                // path, while Resource results and failures hold nothing to release. Example:
                // switching from A to B while A loads leaves A's load running, and when A arrives
                // it is unloaded here.
                if (unloadIfNotNeeded && result.isSuccess)
                {
                    AssetBundleEntryModel assetBundleModel = AssetBundleEntryModel.CreateFromAssetBundlePath(result.path);
                    UnloadOrAddToUnloadQueue(assetBundleModel.DefaultModel);
                }
            }
        }

        private bool IsPathCurrent(string path)
        {
            if (CurrentEntryModel == null)
            {
                return false;
            }
            switch (CurrentEntryModel.Source)
            {
                case AssetBundleEntrySource.AssetBundle:
                    return CurrentEntryModel.Path == path;
                case AssetBundleEntrySource.Resource:
                    return CurrentEntryModel.ResourcePath == path;
                case AssetBundleEntrySource.None:
                    return CurrentEntryModel.Path == path;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Reference comparison that lets an Unload override tell whether the entry being released
        /// is the one shown.
        /// </summary>
        protected bool IsAssetBundleEntryCurrent(AssetBundleSingleEntryModel assetBundleEntry)
        {
            return assetBundleEntry == CurrentEntryModel;
        }

        private void AddAssetBundleEntryModelToUnload(AssetBundleSingleEntryModel assetBundleEntryModel)
        {
            if (assetBundleEntryModelsToUnload == null)
            {
                assetBundleEntryModelsToUnload = new List<AssetBundleSingleEntryModel>();
            }
            assetBundleEntryModelsToUnload.Add(assetBundleEntryModel);
        }

        private void UnloadCurrentOrAddToUnloadQueue()
        {
            if (isLoading)
            {
                return;
            }
            UnloadOrAddToUnloadQueue(CurrentEntryModel);
        }

        private void UnloadOrAddToUnloadQueue(AssetBundleSingleEntryModel assetBundleEntryModel)
        {
            // Only asset bundle entries hold anything to release; Resource and None entries are
            // ignored.
            if (assetBundleEntryModel == null || assetBundleEntryModel.Source != AssetBundleEntrySource.AssetBundle)
            {
                return;
            }
            // Once the component is destroyed the list is never flushed again, so the entry is
            // unloaded immediately instead.
            if (cacheAssetBundle && this != null)
            {
                AddAssetBundleEntryModelToUnload(assetBundleEntryModel);
            }
            else
            {
                UnloadIfExists(assetBundleEntryModel);
            }
        }

        private void UnloadIfExists(AssetBundleSingleEntryModel assetBundleEntryModel)
        {
            if (assetBundleEntryModel == null)
            {
                return;
            }
            // The entry whose bundle is still loading is not unloaded mid-load.
            if (assetBundleEntryModel == CurrentEntryModel && isLoading)
            {
                return;
            }
            Unload(assetBundleEntryModel);
        }

        /// <summary>
        /// An override can release what it built from the entry and then call base to unload the
        /// bundle itself.
        /// </summary>
        protected virtual void Unload(AssetBundleSingleEntryModel assetBundleEntryModel)
        {
            if (assetBundleEntryModel.Source == AssetBundleEntrySource.AssetBundle)
            {
                Asset.UnloadAssetBundle(assetBundleEntryModel);
            }
        }

        private void SignalLoaded(bool isSuccess)
		{
            if (isSuccess)
            {
                // On success the pending failure callbacks are dropped, the pending success
                // callbacks run once, and then every success subscriber is notified.
                nextFail.Clear();
                nextSuccess.InvokeAndClear();
                success.Invoke();
            }
            else
            {
                nextFail.InvokeAndClear();
                // With retryOnFail, the pending success callbacks stay registered until the next
                // SetModel clears them.
                if (!retryOnFail)
                {
                    nextSuccess.Clear();
                }
                failed.Invoke();
            }
		}
    }
}
