/*
 * Tracks whether the player still has to give consent. The flag is set at login from whether the
 * login reply carries a consent entry. It is set again, and the rodoNeeded event raised, when the
 * server sends a need message, and it is cleared by any claim reply.
 */
using System;
using Assets.Code.Managers.Network;
using Assets.Code.Model.Proto;
using Dallato;

namespace Assets.Code.Managers
{
	public class RodoManager : AbstractRequestGameManager
	{
		public OrderedDelegate rodoNeeded = new OrderedDelegate();

		private bool needRodoClaim;
		/// <summary>
		/// On Zenvalor builds consent is never reported as needed.
		/// </summary>
		public bool NeedRodoClaim {get {return PlatformHelper.IsZenvalor ? false : needRodoClaim; } private set { needRodoClaim = value; }} 

		public override void OnGameStarted()
		{
			base.OnGameStarted();

			Game.PlayerManager.login += OnLogin;
			Game.ConnectionManager.Register<NeedRodoClaimMessage>(OnNeedRodoMessage);
			// This handler observes claim replies independently of ClaimRodo's callback, so the
			// flag is cleared even when the caller passes no callback.
			Game.ConnectionManager.Register<ClaimRodoReply>(OnRodoClaimed);
		}


		/// <summary>
		/// The callback only signals completion. Clearing NeedRodoClaim is left to OnRodoClaimed.
		/// </summary>
		public void ClaimRodo(Action onClaimed)
		{
			Game.ConnectionManager.SendDataAndRegister<ClaimRodoRequest, ClaimRodoReply>(new ClaimRodoRequest(), reply =>
			{
				if (onClaimed != null)
					onClaimed();
			});
		}

		private void OnLogin(string id, LoginReply reply)
		{
			NeedRodoClaim = reply.rodo != null;
		}

		private void OnNeedRodoMessage(NeedRodoClaimMessage msg)
		{
			NeedRodoClaim = true;
			rodoNeeded.Invoke();
		}

		private void OnRodoClaimed(ClaimRodoReply reply)
		{
			NeedRodoClaim = false;
		}
	}
}
