/*
 * Concrete adapter for QualityLevel that keeps every step inside a fixed min-max window, which
 * defaults to the whole range from FASTEST to FANTASTIC.
 */
using Assets.Code.Enums;

namespace Assets.Code.Managers.Quality
{
    public class QualityAdapter : Adapter<QualityLevel>
    {
        readonly int min;
        readonly int max;

        public QualityAdapter(IAdaptable<QualityLevel> adaptable, int requiredStabilityLevel, System.Action onStable, QualityLevel minLevel = QualityLevel.FASTEST, QualityLevel maxLevel = QualityLevel.FANTASTIC)
            : base(adaptable, requiredStabilityLevel, onStable)
        {
            min = (int)minLevel;
            max = (int)maxLevel;
        }

        protected override QualityLevel Change(int change)
        {
            // With a window of 2 to 4 at level 4 and a change of +1, Min(5, 4) = 4, so the level
            // stays at the top.
            return (QualityLevel)System.Math.Max(min,
                System.Math.Min(change + (int)adaptable.Level, max));
        }

        protected override int CompareWithCurrent(QualityLevel newLevel)
        {
            return newLevel.CompareTo(adaptable.Level);
        }
    }
}
