using Assets.Code.Model.Duels;
using Assets.Code.Utils;
using Assets.Code.View.Popups;

namespace Assets.Code.StateMachines.GameStateMachine
{
	/// <summary>Tells the player's place and trophies at the end of a duel season; ok hands out the season's reward.</summary>
	public class EndOfDuelSeasonState : BaseOkCancelPopupState<OkPopup>
	{
		public void Setup(EndOfDuelSeasonModel model)
		{
			Setup(Lockit.GetLockit("end_of_duel_season_title"),
				Lockit.GetLockit("end_of_duel_season_description", model.Place.ToString(), model.Trophies.ToString()),
				result =>
				{
					if (model.Reward != null)
						Game.RewardManager.ShowAndClaim(model.Reward);
				}, true);
		}
	}
}
