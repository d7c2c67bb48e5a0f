/*
 * Turns reward protos into claimable models and walks the player through claiming them one part at
 * a time. Each part is shown first, either instantly for a main part or as a booster card state.
 * Showing a non-main part triggers the claim request. Only when both the display and the server
 * reply are done does the next part, or the next reward, begin. Rewards the server sends after
 * login are collected in a list for later use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Managers.Network;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using Dallato;

namespace Assets.Code.Managers
{
	public class RewardManager : AbstractGameManager
	{
		public List<ClaimableRewardModel> RewardsToClaimAfterLogin { get; private set; }

		public override void OnCreated()
		{
			base.OnCreated();

			RewardsToClaimAfterLogin = new List<ClaimableRewardModel>();
			ResponseListener<AfterLoginClaimableRewards>.ResponseAfterPlayerInit(OnAfterLoginClaimableRewards, Game.PlayerManager, Game.ConnectionManager);
		}

		/// <summary>
		/// A null proto yields null, and the ShowAndClaim overloads treat null as already claimed.
		/// </summary>
		public ClaimableRewardModel Create (ClaimableReward proto)
		{
			return proto == null ? null : new ClaimableRewardModel (proto, Game.PlayerManager.Player.Backpack);
		}
		
		public void ShowAndClaim(List<ClaimableRewardModel> rewards)
		{
			ShowAndClaim(rewards, null);
		}

		public void ShowAndClaim(ClaimableRewardModel reward)
		{
			ShowAndClaim(reward, null);
		}

		public void ShowAndClaim (List<ClaimableRewardModel> rewards, System.Action onFinish)
		{
			ShowAndClaim(rewards.ToArray(), onFinish);
		}

		/// <summary>
		/// Claims the rewards strictly in order. The closure captures the index and passes itself
		/// as the finish callback, so reward n+1 starts only after reward n has finished. For
		/// example, with two rewards the first call starts reward 0, its finish starts reward 1,
		/// and the finish of reward 1 calls onFinish. An empty array calls onFinish at once.
		/// </summary>
		public void ShowAndClaim (ClaimableRewardModel[] rewards, System.Action onFinish = null)
		{
			int index = 0;
			System.Action claimNext = null;
			claimNext = () =>
			{
				if (index < rewards.Length)
				{
					var reward = rewards[index++];
					ShowAndClaim (reward, claimNext);
				}
				else
					DelegateHelper.Invoke (onFinish);
			};
			claimNext.Invoke ();
		}



		/// <summary>
		/// Calls itself after each part until the model reports FullClaimed. A null or already
		/// claimed reward finishes immediately.
		/// </summary>
		public void ShowAndClaim (ClaimableRewardModel reward, System.Action onFinish = null)
		{
			if (reward == null || reward.FullClaimed) {
				DelegateHelper.Invoke (onFinish);
				return;
			}

			ShowAndClaimNextPart (reward, () => ShowAndClaim (reward, onFinish));
		}


		private void ShowAndClaimNextPart (ClaimableRewardModel reward, System.Action onFinish)
		{
			// Counts two events: the claim reply, and the display closing. The order can be
			// either. Input stays blocked from the moment the display closes until both have
			// happened.
			Semaphore sem = new Semaphore(2);

			var part = reward.GetNextPartToClaim ();
			ShowRewardPart(part,
				() => { 
					SendClaimPartRequest(reward, part.Id, part.DraftedLures, () =>  sem.Decreament());
				},
				() => {
					Root.GetInstance
						().BlockInput();
					sem.Decreament (); 
				});
			


			sem.OnRelease(true, () => 
			{
				Root.GetInstance().UnlockInput();
				if(onFinish != null)
					onFinish();
			});
		}


		/// <summary>
		/// A main part has no display, so both callbacks run at once and the claim request goes out
		/// right away. Otherwise the claim is sent when the card state raises summary.
		/// </summary>
		private void ShowRewardPart(ClaimableRewardPartModel part, Action onSeen, Action onFinished)
		{

			if (part.IsMainPart )
			{
				DelegateHelper.Invoke(onSeen);
				DelegateHelper.Invoke(onFinished);
			}
			else
			{
				var state = Game.GameStateMachine.AddState<Assets.Code.StateMachines.GameStateMachine.BoosterCardsState> ();
				state.summary += onSeen;
				state.closed += onFinished;
				state.Setup (part);
			}
		}

		private void SendClaimPartRequest(ClaimableRewardModel rewardmodel, int partId, List<ClaimRewardSingleDraftLures> draftedLures, System.Action onFinish)
		{
			var request = new ClaimRewardPartRequest()
			{
				rewardId = rewardmodel.Id,
				partId = partId
			};

			request.draftedLures.AddRange (draftedLures);

			Game.ConnectionManager.SendDataAndRegister<ClaimRewardPartRequest, ClaimRewardPartReply>(request, reply =>
			{
				// Updating the model from the reply is what moves GetNextPartToClaim and
				// FullClaimed forward for the next loop.
				rewardmodel.Update(reply);
				DelegateHelper.Invoke(onFinish);
			});
		}

		private void OnAfterLoginClaimableRewards(AfterLoginClaimableRewards rewards)
		{
			// Null protos become null entries, which ShowAndClaim skips.
			RewardsToClaimAfterLogin.AddRange(
				from r in rewards.rewards select Create (r)
			);
		}
	}
}
