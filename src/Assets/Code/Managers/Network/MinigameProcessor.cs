/*
 * Builds offline replies for a fishing minigame. A start request picks a random qualifying lure
 * from the current fishery and keeps it in currentLure. Its reply carries that lure's fish id, a
 * random weight within the fish's range, the fish's hp and fixed combat settings. A finish request
 * reads the same stored lure for base points on success, or returns a fixed size range on failure.
 * Each finish therefore depends on an earlier start, and a later start replaces the lure that the
 * next finish scores.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Content.Item.Lure;
using Assets.Code.Model.Content;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;
using ProtoBuf;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Assets.Code.Managers.Network
{
    /// <summary>
    /// Offline processor that fakes the start and finish of a fishing minigame.
    /// </summary>
    public class MinigameProcessor : StubRequestProcessor
    {
        /// <summary>
        /// Shared between the start and finish paths; it stays null until the first start request
        /// runs.
        /// </summary>
        private LureContentModel currentLure;

        public StartFishingReply GetStartFishingReply()
        {
            // Only common, rare or epic lures that have a fish in the current fishery qualify.
            var possibleLures = (from f in LiveContent.GetFishery(Game.Instance.FisheryManager.CurrentFisheryModel.Id).Lures
                where
                    f.Rarity == LureRarity.COMMON || f.Rarity == LureRarity.RARE ||
                    f.Rarity == LureRarity.EPIC
                where f.Fish != null
                select f).ToList();
            // The int overload of Random.Range excludes the maximum, so every index is valid; an
            // empty list throws.
            currentLure = possibleLures.ElementAt(Random.Range(0, possibleLures.Count()));
            var fishId = currentLure.Fish.Id;
            // The float overload includes both ends of the range.
            var fishWeight = Random.Range(currentLure.Fish.MinFishWeight, currentLure.Fish.MaxFishWeight);
            var fishHp = currentLure.Fish.Hp;
            // Only id, weight and hp vary between replies; damage, line, strike and timing values
            // are the same for every fish.
            return new StartFishingReply
            {
                id = fishId,
                weight = fishWeight,
                fishHP = fishHp,
                damage = 100f,
                lineMax = 56,
                instantFishing = false,
                criticalStrike = false,
                lineBreakDuration = 10f,
                firstStrikeDamage = 100f,
                fishAggressions =
                {
                    new FishAggression
                    {
                        // The aggression entries are listed in rising time order: 0, 4, 6, then
                        // 10.
                        force = 0.0f,
                        time = 0.0f
                    },
                    new FishAggression
                    {
                        force = -0.7f,
                        time = 4.0f
                    },

                    new FishAggression
                    {
                        force = 0.5f,
                        time = 6.0f
                    },
                    new FishAggression
                    {
                        force = 0.9f,
                        time = 10.0f
                    },
                }
            };
        }

        public FinishFishingReply GetFinishFishingReply(FinishFishingRequest request, LureContentModel lure)
        {
            var result = new FinishFishingReply();
            // Any result other than SUCCESS takes the failure branch, so the reply carries either
            // successInfo or failureInfo, never both.
            if (request.result == FinishFishingRequest.FishingResult.SUCCESS)
            {
                var fishSizeId = "medium";
                // Uses the lure picked by the last start request, not the lure parameter; a finish
                // before any start throws.
                var basePoints = currentLure.Fish.MaxPoints;
                // The soft-currency reward is always zero in this offline reply.
                var scBonus = 0;
                // Combo bonus ranges from 10 to 49.
                var comboBonus = Random.Range(10, 50);
                // The cap is constant: one catch against a limit of 1000, never capped, with no
                // wait before the next catch.
                var capInfo = new FishingCap
                {
                    caught = 1,
                    limit = 1000,
                    capped = false,
                    timeToNext = 0
                };

                result.successInfo = new SuccessFinishFishingInfo
                {
                    fishSizeId = fishSizeId,
                    basePoints = basePoints,
                    scReward = scBonus,
                    bonusComboPoints = comboBonus,
                    capInfo = capInfo
                };
            }
            else
            {
                // Failure always reports a size range of 2 to 3, whatever fish was hooked.
                result.failureInfo = new FailureFinishFishingInfo()
                {
                    atLeastSize = 2,
                    atMostSize = 3
                };
            }

            return result;
        }

        /// <summary>
        /// The request's contents are not read; every start gets a newly randomised reply and
        /// replaces currentLure.
        /// </summary>
        public void ProcessRequest(StartFishingRequest request, List<IExtensible> result)
        {
            result.Add(GetStartFishingReply());
        }

        public void ProcessRequest(FinishFishingRequest request, List<IExtensible> result)
        {
            result.Add(GetFinishFishingReply(request, currentLure));
        }
    }
}
