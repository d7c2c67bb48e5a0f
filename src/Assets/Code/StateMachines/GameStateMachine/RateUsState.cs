using Assets.Code.Model.Content.Reward;
using Assets.Code.View.Popups;
using Dallato;

namespace Assets.Code.StateMachines.GameStateMachine
{
	/// <summary>
	/// Asks the player to rate the game, naming the reward; the answer (five stars or not) is sent,
	/// and the reward the server gives for it is shown to be claimed.
	/// </summary>
	public class RateUsState : BaseOkCancelPopupState<OkCancelPopup>
	{
		public void Setup(RewardContentModel reward)
		{
			Setup(Utils.Lockit.GetLockit("rateUsTitle"), Utils.Lockit.GetLockit("rateUsDescription", Values.GetMultiplyText(reward.HardCurrency)), OnAnswer, true);
		}

		private void OnAnswer(bool fiveStars)
		{
			if (fiveStars)
				Helper.OpenURL(Config.StoreUrl);
			Game.RateUsManager.RateUs(fiveStars, "", (stars, comment, reward) =>
			{
				if (reward != null)
					Game.GameStateMachine.AddState<ThanksForRateState>().Setup(reward);
			});
		}
	}
}
