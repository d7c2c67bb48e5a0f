/*
 * Base for stepping a quality level of type T up, down or holding it, based on some outside
 * measure. Callers use IncreaseLevel, DecreaseLevel or KeepLevel. The first two pass a step of +1
 * or -1 to the abstract Change, which a subclass implements to work out the new level. KeepLevel
 * counts holds in the adaptable's Stability, and once that count reaches the required level, the
 * onStable callback runs.
 */
using Assets.Code.Utils.Logging;
using System;

namespace Assets.Code.Managers.Quality
{
    public abstract partial class Adapter<T> //The entities that change quality setting with respect to the environment(game fps etc.)
    {
        protected IAdaptable<T> adaptable;
        Action onStable;
        int requiredStabilityLevel;

        public Adapter(IAdaptable<T> adaptable, int requiredStabilityLevel, Action onStable)
        {
            this.adaptable = adaptable;
            this.requiredStabilityLevel = requiredStabilityLevel;
            this.onStable = onStable;
        }

        public bool Stable { get { return adaptable.Stability >= requiredStabilityLevel; } }
        public void IncreaseLevel() { ChangeLevel(1); }
        public void DecreaseLevel() { ChangeLevel(-1); }

        public void KeepLevel()
        {
            // Stability is not capped here, so while Stable holds, each further call signals
            // again.
            ++adaptable.Stability;
            Log.Info(null, "[Adapter]", "keep level.  Stability " + adaptable.Stability);

            if (Stable)
                SignalStable();
        }

        private void ChangeLevel(int change)
        {
            // The subclass's Change bounds the step first, and SetLevel receives the resulting
            // level.
            SetLevel(Change(change));
        }

        private void MarkStable()
        {
            adaptable.Stability = requiredStabilityLevel;
            SignalStable();
        }

        private void SignalStable()
        {
            if (onStable != null)
                onStable();
        }

        protected abstract int CompareWithCurrent(T newLevel);
        protected abstract T Change(int change);
    }
}
