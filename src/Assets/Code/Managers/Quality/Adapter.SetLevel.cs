using Assets.Code.Utils.Logging;

namespace Assets.Code.Managers.Quality
{
	public abstract partial class Adapter<T>
	{
		/// <summary>
		/// Moves to the level and starts counting stability again. A level that cannot move (the end
		/// of the range) or a move back up right after a move down (flickering) settles here instead.
		/// </summary>
		private void SetLevel(T level)
		{
			int comparison = CompareWithCurrent(level);
			if (comparison == 0 || comparison > 0 && adaptable.LastMoveWasDown)
			{
				if (comparison > 0)
					++adaptable.Flickering;
				Log.Info(null, "[Adapter]", "settled at level " + adaptable.Level);
				MarkStable();
				return;
			}
			adaptable.LastMoveWasDown = comparison < 0;
			adaptable.Stability = 0;
			adaptable.Level = level;
			Log.Info(null, "[Adapter]", "level changed to " + level);
		}
	}
}
