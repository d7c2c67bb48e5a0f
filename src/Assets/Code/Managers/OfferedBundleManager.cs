/*
 * Keeps the shop bundle and offer pack models in step with the server's player info, both from the
 * profile reply at init and from later PlayerInfo pushes. UpdateData unhooks the model listeners,
 * merges the offered bundles by type into the two lists, then rehooks them and reports whether
 * anything changed. offersChanged fires after a merge that changed something, at init, and
 * whenever a model raises its own update. HasNewBundle latches to true once any shop bundle can be
 * bought, and offerPackArrived fires a moment after the profile reply if a buyable pack exists
 * outside the tutorial.
 */
using Assets.Code.Managers.Network;
using Assets.Code.Model;
using Assets.Code.Model.Content;
using Assets.Code.Model.Proto;
using Assets.Code.Utils.Logging;
using UnityEngine;
using System.Collections.Generic;
using Assets.Code.Model.Reward;
using System;
using System.Linq;

namespace Assets.Code.Managers
{
    public class OfferedBundleManager : AbstractRequestGameManager
    {
        /// <summary>
        /// UpdateData only adds models or updates existing ones; nothing here removes a pack the
        /// server stops sending.
        /// </summary>
        private List<OfferPackModel> offerPacks = new List<OfferPackModel>();

        private List<ShopBundleModel> shopBundles = new List<ShopBundleModel>();

        /// <summary>
        /// Pack ids in the server's order, replaced as a whole on each update; BestOfferPack walks
        /// this list.
        /// </summary>
        private List<string> offerPacksInfos = new List<string>();

        /// <summary>
        /// Called when an OfferedBundle is accessed or/and bought by the user
        /// or when an OfferedBundle is sent by the server or/and have been updated.
        /// </summary>
        public event Action offersChanged;

        public event Action<OfferPackArrivedMessage> offerPackArrived;

        public event Action newBundleStatusChange;

        /// <summary>
        /// Returns the live list, so a caller that changes it changes this manager's state.
        /// </summary>
        public List<OfferPackModel> OfferPacks
        {
            get
            {
                return this.offerPacks;
            }
        }

        public List<ShopBundleModel> ShopBundles
        {
            get
            {
                return this.shopBundles;
            }
        }
        // Offer Pack with most price
        public OfferPackModel BestOfferPack
        {
            // Walks the server's ordered offer pack ids and returns the first matching pack that
            // can be bought. An id with no loaded pack is skipped.
            get
            {
                foreach (string offerPackId in offerPacksInfos)
                {
                    OfferPackModel candidate = offerPacks.Find(delegate (OfferPackModel offerPack)
                    {
                        return offerPackId.Equals(offerPack.Id);
                    });
                    if (candidate != null && candidate.CanBeBought)
                        return candidate;
                }
                return null;
            }
        }

        private bool hasNewBundle;
        public bool HasNewBundle
        {
            get
            {
                return this.hasNewBundle;
            }
            set
            {
                // Listeners hear only real changes; setting true twice raises the event once.
                if (this.hasNewBundle != value)
                {
                    this.hasNewBundle = value;
                    if (newBundleStatusChange != null)
                    {
                        // Tell listeners that new bundle status has changed.
                        newBundleStatusChange();
                    }
                }
            }
        }

        public bool OfferPackShown
        {
            get;
            set;
        }

        public override void OnGameStarted()
        {
            base.OnGameStarted();

            // Profile data is merged on initData, while InitSystem raises the change events on
            // initialized.
            Game.PlayerManager.initData += OnMyProfileReply;
            Game.PlayerManager.initialized += InitSystem;

            ResponseListener<PlayerInfo>.ResponseAfterPlayerInit(OnPlayerInfoReply, Game.PlayerManager, Game.ConnectionManager);
        }

        private void OnMyProfileReply(MyProfileReply reply)
        {
            UpdateData(reply.playerInfo);

            // Checking OfferPackArrived after a short delay allows OfferPackContentConfirmation to arrive first.
            Game.TimerManager.AddTask(CheckOfferPackArrived, 0.1f);
        }

        private void CheckOfferPackArrived()
        {
            // Skipped during the tutorial, when no pack can be bought, or when nobody listens.
            // BestOfferPack is evaluated again for the message.
            if (!Game.TutorialManager.IsInTutorial && (BestOfferPack != null) && (offerPackArrived != null))
            {
                offerPackArrived(new OfferPackArrivedMessage(BestOfferPack));
            }
        }

        private void InitSystem()
        {
            // Notifies unconditionally, even when the merged data brought no change.
            OnModelUpdated();
        }

        private void OnPlayerInfoReply(PlayerInfo playerInfo)
        {
            // Pushed player info raises events only when the merge changed a model.
            if (this.UpdateData(playerInfo))
            {
                this.OnModelUpdated();
            }
        }

        private void OnModelUpdated()
        {

            if (this.offersChanged != null)
            {
                this.offersChanged();
            }

            // Once true it stays true here; only an outside setter clears it. For example, it goes
            // from false to true when one bundle becomes buyable, and it remains true after none
            // are buyable.
            this.HasNewBundle = this.HasNewBundle
                                || this.ShopBundles.Any(b => b.CanBeBought);
        }

        private bool UpdateData(PlayerInfo playerInfo)
        {
            // Unhooking before the merge and rehooking after keeps every model subscribed exactly
            // once. Without it, each update would add another handler and DoUpdate would fire
            // repeatedly for one model change.
            DetachListener();
            bool isModelDirty = false;

            offerPacksInfos = playerInfo.offerPacksInfos;

            foreach (OfferedBundle offeredBundle in playerInfo.offeredBundles)
            {
                // Challenge and daily deal bundles are matched by bundleId, offer packs by id; any
                // other type is ignored.
                if (offeredBundle.type == OfferedBundle.Type.CHALLENGE || offeredBundle.type == OfferedBundle.Type.DAILY_DEAL)
                {
                    ShopBundleModel shopBundle = this.shopBundles.Find(delegate (ShopBundleModel bundle)
                                                        {
                                                            return (bundle.Id == offeredBundle.bundleId);
                                                        }
                                                    );

                    if (shopBundle == null)
                    {
                        shopBundle = new ShopBundleModel(LiveContent.GetShopBundle(offeredBundle.bundleId));
                        this.shopBundles.Add(shopBundle);
                        shopBundle.Update(offeredBundle);
                        // A newly created model always counts as a change, whatever its Update
                        // returns.
                        isModelDirty = true;
                    }
                    else
                    {
                        // The |= keeps the flag true once any model reports a change.
                        isModelDirty |= shopBundle.Update(offeredBundle);
                    }
                }
                else if (offeredBundle.type == OfferedBundle.Type.OFFERPACK)
                {
                    OfferPackModel offerPack = this.offerPacks.Find(delegate (OfferPackModel pack)
                                                    {
                                                        return (pack.Id == offeredBundle.id);
                                                    }
                                            );

                    if (offerPack == null)
                    {
                        offerPack = new OfferPackModel(LiveContent.GetOfferPack(offeredBundle.id));
                        offerPack.Update(offeredBundle);

                        offerPacks.Add(offerPack);

                        isModelDirty = true;
                    }
                    else
                    {
                        isModelDirty |= offerPack.Update(offeredBundle);
                    }
                }
            }

            AttachListener();

            return isModelDirty;
        }

        public ShopBundleModel GetChallengeBundle(string id)
        {
            // Searches every shop bundle, daily deals included, and returns the first with that
            // id, or null if none match.
            return this.shopBundles.FirstOrDefault(x => x.Id == id);
        }

        private void AttachListener()
        {
            this.offerPacks.ForEach(o => o.update += DoUpdate);
            this.shopBundles.ForEach(b => b.update += DoUpdate);
        }

        private void DetachListener()
        {
            this.offerPacks.ForEach(o => o.update -= DoUpdate);
            this.shopBundles.ForEach(b => b.update -= DoUpdate);
        }

        /// <summary>
        /// Only raises offersChanged; HasNewBundle is not recomputed on a model's own update.
        /// </summary>
        private void DoUpdate()
        {
            if (this.offersChanged != null)
            {
                this.offersChanged();
            }
        }
    }
}
