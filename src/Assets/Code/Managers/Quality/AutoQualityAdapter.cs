/*
 * Watches frame rate and steps the quality level through a QualityAdapter until it settles. Update
 * does nothing until Setup has run. Each frame adds 1/deltaTime to a running average. Once
 * NumberOfSamplesToAdopt samples are in, Adopt compares the average with the two thresholds, asks
 * the adapter to go down, up or hold, and starts a fresh batch. Level reads and writes the
 * manager's quality, and when the adapter reports stability the component runs its callback and
 * removes itself.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Setting;
using Assets.Code.Utils.Logging;
using System;
using UnityEngine;

namespace Assets.Code.Managers.Quality
{
    public class AutoQualityAdapter : MonoBehaviour, IAdaptable<QualityLevel>
    {
        private QualityAdapter adapter;
        private QualityManager manager;
        private Action onStable;

        private int numberOfDataPoints;
        private float currentAverageFps;
        private QualityAdaptContentModel settings;

        public AutoQualityAdapter(QualityManager manager, Action onStable)
        {
        }

        public void Setup(QualityManager manager, QualityAdaptContentModel settings, Action onStable)
        {
            // The manager must be assigned before the adapter is built, because GetMinLevel and
            // GetMaxLevel read Level through it.
            this.manager = manager;
            this.onStable = onStable;
            this.settings = settings;

            adapter = new QualityAdapter(this, settings.RequiredStabilityLevel, OnAdapterStabilized, GetMinLevel(), GetMaxLevel());
            IsSetUp = true;
        }

        /// <summary>
        /// Walks down from the current level while the next lower level has the same asset bundle
        /// variant, so automatic changes stay within one variant; with variants A, A, B, B, B, C on
        /// levels 0 to 5 and current level 3, this returns 2 and GetMaxLevel returns 4.
        /// </summary>
        private QualityLevel GetMinLevel()
        {
            int minLevel = (int)Level;
            string assetBundleVariant = LiveContent.GetQualityLevel(Level).AssetBundleVariant;
            while (minLevel > 0)
            {
                if (assetBundleVariant != LiveContent.GetQualityLevel((QualityLevel)(minLevel - 1)).AssetBundleVariant)
                {
                    break;
                }
                else
                {
                    minLevel--;
                }
            }

            return (QualityLevel)minLevel;
        }

        private QualityLevel GetMaxLevel()
        {
            int maxLevel = (int)Level;
            string assetBundleVariant = LiveContent.GetQualityLevel(Level).AssetBundleVariant;
            while (maxLevel < (int)QualityLevel.FANTASTIC)
            {
                if (assetBundleVariant != LiveContent.GetQualityLevel((QualityLevel)(maxLevel + 1)).AssetBundleVariant)
                {
                    break;
                }
                else
                {
                    maxLevel++;
                }
            }

            return (QualityLevel)maxLevel;
        }

        private void OnAdapterStabilized()
        {
            if (onStable != null)
            {
                onStable();
            }

            // Removing the component stops Update, so no samples are taken after stability.
            Destroy(this);
        }

        public int Flickering { get; set; }
        public bool LastMoveWasDown { get; set; }

        private void Update()
        {
            if (!IsSetUp)
            {
                return;
            }

            UpdateCumulativeAverageFPS(1f / Time.deltaTime);
        }

        private void UpdateCumulativeAverageFPS(float newFPS)
        {
            ++numberOfDataPoints;
            // Running mean: with samples 30 then 60, the average goes to 30, then 30 + (60 - 30) /
            // 2 = 45.
            currentAverageFps += (newFPS - currentAverageFps) / numberOfDataPoints;

            if (numberOfDataPoints >= NumberOfSamplesToAdopt) { Adopt(); }
        }

        private void Adopt()
        {

            Log.Debug(this, "AutoQualityAdapter", "current Average fps: " + currentAverageFps);

            if (currentAverageFps < LowerFPSThreshold)
            {
                adapter.DecreaseLevel();
            }
            else if (currentAverageFps > UpperFPSThreshold)
            {
                adapter.IncreaseLevel();
            }
            else
            {
                adapter.KeepLevel();
            }

            // Resetting here means each decision uses only the newest batch of frames.
            numberOfDataPoints = 0;
            currentAverageFps = 0;
        }

        public QualityLevel Level
        {
            get { return manager.QualityLevel; }
            set { manager.SetQualityLevel(value); }
        }

        public int Stability { get; set; }

        public int NumberOfSamplesToAdopt { get { return settings.NumberOfSamplesToAdopt; } }
        public float LowerFPSThreshold { get { return settings.LowerFPSThreshold; } }
        /// <summary>
        /// A target of 60 with an offset of 5 means only averages above 55 raise the level.
        /// </summary>
        public float UpperFPSThreshold { get { return manager.TargetFPS - settings.UpperTargetFPSMaxOffset; } }
        private bool IsSetUp { get; set; }
    }
}
