using System;
using Assets.Code.Managers;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;

namespace Assets.Code.Model
{
	/// <summary>The state of the weekly challenge for the player, as the server last reported it.</summary>
	public class ChallengeStatusModel
	{
		private readonly float liveTimeoutSeconds;
		private float endTimestamp;
		private bool hasPlace;

		public ChallengeStatusModel(float liveTimeoutSeconds)
		{
			this.liveTimeoutSeconds = liveTimeoutSeconds;
		}

		public ChallengeStatusReply.State State { get; private set; }
		/// <summary>The running challenge's content id; null when there is none.</summary>
		public string Id { get; private set; }
		public int Place { get; private set; }
		public int Score { get; private set; }

		public float TimeToEndInSec => Math.Max(0, endTimestamp - Timer.TimeFromStart);

		public bool HasPlace()
		{
			return hasPlace;
		}

		/// <summary>Live (faster polling) in the last seconds of a challenge the player joined.</summary>
		public ChallengesManager.RequestSendInterval GetUpdateIntervalMode()
		{
			return State == ChallengeStatusReply.State.JOINED && TimeToEndInSec <= liveTimeoutSeconds
				? ChallengesManager.RequestSendInterval.LIVE
				: ChallengesManager.RequestSendInterval.NORMAL;
		}

		public void Update(ChallengeStatusReply reply)
		{
			State = reply.state;
			Id = reply.challengeId;
			hasPlace = reply.placeSpecified;
			Place = reply.place;
			Score = reply.score;
			endTimestamp = reply.timeToEnd + Timer.TimeFromStart;
		}

		public void Update(int score)
		{
			Score = score;
		}
	}
}
