using System;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;

namespace Assets.Code.Managers
{
	/// <summary>The lure requests: upgrading a lure by fusing its duplicate cards.</summary>
	public class LureManager : AbstractGameManager
	{
		public void UpgradeLure(LureModel lure, Action onUpgraded, Action onFailed)
		{
			Game.ConnectionManager.SendDataAndRegister<UpgradeLureRequest, UpgradeLureReply>(new UpgradeLureRequest { lureId = lure.Id }, reply =>
			{
				if (reply.success)
				{
					lure.Update(reply.lure);
					onUpgraded();
				}
				else
					onFailed();
			});
		}
	}
}
