using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Managers.Network;
using Assets.Code.Model;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Events;
using Assets.Code.Model.Events.ShortEvents;
using Assets.Code.Model.Messages;
using Assets.Code.Model.Proto;
using Dallato;

namespace Assets.Code.Managers
{
	/// <summary>
	/// Keeps the player's short events as the server reports them (the full list on refresh, changes
	/// pushed as progress), notes which progressed since the player last saw it, fetches a ranking on
	/// demand and queues the pushed rewards of finished events as messages.
	/// </summary>
	public class ShortEventManager : AbstractRequestGameManager
	{
		public OrderedDelegate eventsChanged = new OrderedDelegate();

		private readonly HashSet<string> changedEvents = new HashSet<string>();
		private bool loaded;

		public List<ShortEventModel> Events { get; } = new List<ShortEventModel>();

		public bool AnyEventChanged => changedEvents.Count > 0;

		public override void OnGameStarted()
		{
			base.OnGameStarted();
			ResponseListener<EventProgressMessage>.ResponseAfterPlayerInit(message => Apply(message.events), Game.PlayerManager, Game.ConnectionManager);
			ResponseListener<ShortEventRewardsMessage>.ResponseAfterPlayerInit(OnRewards, Game.PlayerManager, Game.ConnectionManager);
		}

		public void Refresh(Action onDone)
		{
			Game.ConnectionManager.SendDataAndRegister<GetEventsRequest, GetEventReply>(new GetEventsRequest(), reply =>
			{
				// The reply lists every event: those it lacks are over.
				Events.RemoveAll(e => reply.events.All(i => i.eventId != e.Id));
				Apply(reply.events);
				loaded = true;
				onDone();
			});
		}

		public void GetShortEventRanking(ShortEventModel model, Action<ShortEventRankingModel> onRanking)
		{
			SendGeneralRequest<GetEventRankingRequrest, GetEventRankingReply>(new GetEventRankingRequrest { eventId = model.Id }, reply =>
			{
				OnGeneralReply<GetEventRankingReply>();
				onRanking(new ShortEventRankingModel(reply));
			});
		}

		public void ClearProgressChangedDetails()
		{
			changedEvents.Clear();
		}

		/// <summary>Events new since the first load, and known ones whose progress moved, count as changed.</summary>
		private void Apply(List<SingleEventInfo> infos)
		{
			foreach (var info in infos)
			{
				var model = Events.Find(e => e.Id == info.eventId);
				if (model == null)
				{
					Events.Add(new ShortEventModel(info));
					if (loaded)
						changedEvents.Add(info.eventId);
				}
				else if (model.Update(info))
					changedEvents.Add(info.eventId);
			}
			eventsChanged.Invoke();
		}

		private void OnRewards(ShortEventRewardsMessage message)
		{
			foreach (var reward in message.rewards)
				Game.MessagesManager.AddMessage(new ShortEventClaimRewardMessage(new ShortEventClaimRewardModel(reward.eventId, reward.nameId,
					Create(reward.guaranteed), Create(reward.ranking), Create(reward.clanRanking))));
		}

		private List<ClaimableRewardModel> Create(List<ClaimableReward> rewards)
		{
			return rewards.Select(Game.RewardManager.Create).ToList();
		}
	}
}
