using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Managers.Network;
using Assets.Code.Model.Events.ClanEvents;
using Assets.Code.Model.Messages;
using Assets.Code.Model.Proto;
using Dallato;

namespace Assets.Code.Managers
{
	/// <summary>
	/// Keeps the events of the player's clan as the server reports them, notes which progressed
	/// since the player last saw it and queues the pushed rewards of finished events as messages.
	/// </summary>
	public class ClanEventManager : AbstractGameManager
	{
		public OrderedDelegate eventsChanged = new OrderedDelegate();

		private readonly HashSet<string> changedEvents = new HashSet<string>();
		private bool loaded;

		public List<ClanEventModel> Events { get; } = new List<ClanEventModel>();

		/// <summary>The running clan event, if any.</summary>
		public ClanEventModel MainEvent => Events.FirstOrDefault(e => e.IsActive);

		/// <summary>The running clan event, else the next one to start.</summary>
		public ClanEventModel EventToShowInClanWindow => MainEvent ?? Events.Where(e => e.StartTimestamp > 0).OrderBy(e => e.StartTimestamp).FirstOrDefault();

		public bool AnyEventChanged => changedEvents.Count > 0;

		public override void OnGameStarted()
		{
			base.OnGameStarted();
			ResponseListener<ClanEventRewardsMessage>.ResponseAfterPlayerInit(OnRewards, Game.PlayerManager, Game.ConnectionManager);
		}

		public void Refresh(Action onDone)
		{
			Game.ConnectionManager.SendDataAndRegister<ClanEventsRequest, ClanEventsReply>(new ClanEventsRequest(), reply =>
			{
				Events.RemoveAll(e => reply.infos.All(i => i.eventId != e.Id));
				foreach (var info in reply.infos)
				{
					var model = Events.Find(e => e.Id == info.eventId);
					if (model == null)
					{
						Events.Add(new ClanEventModel(info));
						if (loaded)
							changedEvents.Add(info.eventId);
					}
					else if (model.Update(info))
						changedEvents.Add(info.eventId);
				}
				loaded = true;
				eventsChanged.Invoke();
				onDone();
			});
		}

		public void ClearProgressChangedDetails()
		{
			changedEvents.Clear();
		}

		private void OnRewards(ClanEventRewardsMessage message)
		{
			foreach (var reward in message.rewards)
				Game.MessagesManager.AddMessage(new ClanEventClaimRewardMessage(new ClanEventClaimRewardModel(reward.eventId, reward.rewards.Select(Game.RewardManager.Create).ToList())));
		}
	}
}
