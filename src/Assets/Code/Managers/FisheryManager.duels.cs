using System;
using Assets.Code.Model.Proto;

namespace Assets.Code.Managers
{
	public partial class FisheryManager
	{
		public void ChangeFishery(string fisheryId, Action onChanged)
		{
			Game.ConnectionManager.SendDataAndRegister<ChangeFisheryRequest, ChangeFisheryReply>(new ChangeFisheryRequest { fisheryId = fisheryId }, reply =>
			{
				CurrentFisheryModel = GetFishery(fisheryId);
				onChanged();
			});
		}
	}
}
