using Assets.Code.Model.Content.Duels;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;

namespace Assets.Code.Model.Duels
{
	/// <summary>
	/// A running or finished duel: the opponent, both scores and, while it runs, the timestamp it
	/// ends at. The duel takes place in FisheryId and starts with the lure of InitialLureId.
	/// </summary>
	public class DuelModel
	{
		public DuelModel(InDuelInfo info)
		{
			OpponentName = info.opponent.name;
			OpponentLevel = info.opponent.level;
			FisheryId = info.fisheryId;
			InitialLureId = info.lureId;
			Update(info);
		}

		public DuelState State { get; private set; }

		public string OpponentName { get; private set; }

		public int OpponentLevel { get; private set; }

		public string FisheryId { get; private set; }

		public string InitialLureId { get; private set; }

		public int Score { get; private set; }

		public int OpponentScore { get; private set; }

		public float EndTimestamp { get; private set; }

		public bool Won { get; private set; }

		public int Trophies { get; private set; }

		public void Update(InDuelInfo info)
		{
			State = DuelState.IN_PROGRESS;
			Score = info.score;
			OpponentScore = info.opponentScore;
			EndTimestamp = Timer.TimeFromStart + info.timeToEnd;
		}

		public void Finish(DuelResult result)
		{
			State = DuelState.FINISHED;
			Score = result.score;
			OpponentScore = result.opponentScore;
			Won = result.won;
			Trophies = result.trophies;
		}
	}
}
