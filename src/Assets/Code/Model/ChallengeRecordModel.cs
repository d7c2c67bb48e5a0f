namespace Assets.Code.Model
{
	/// <summary>The player's best catch in the challenge.</summary>
	public class ChallengeRecordModel
	{
		public ChallengeRecordModel(int score, int stars, string fishId)
		{
			Score = score;
			Stars = stars;
			FishId = fishId;
		}

		public int Score { get; }
		public int Stars { get; }
		public string FishId { get; }
	}
}
