namespace Assets.Code.Model.Championship
{
	/// <summary>When the current championship ends (timer clock; -1 when not known) and whether the player's score moved since he last looked.</summary>
	public class ChampionshipProgressModel : BaseUpdatableModel
	{
		private float currentChampionshipFinishTimestamp = -1;
		private bool hasNewProgress;

		public float CurrentChampionshipFinishTimestamp
		{
			get { return currentChampionshipFinishTimestamp; }
			set { UpdateValue(ref currentChampionshipFinishTimestamp, value); }
		}

		public bool HasNewProgress => hasNewProgress;

		public void SetupProgress()
		{
			UpdateValue(ref hasNewProgress, true);
		}

		public void ClearProgress()
		{
			UpdateValue(ref hasNewProgress, false);
		}
	}
}
