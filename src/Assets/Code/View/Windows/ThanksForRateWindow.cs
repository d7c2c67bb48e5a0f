using Assets.Code.Model.ClaimableRewards;
using Dallato;
using UnityEngine;
using Window = Assets.Code.Gui.Window;

namespace Assets.Code.View.Windows
{
	/// <summary>
	/// Window with thank you message for rating App
	/// </summary>
	public class ThanksForRateWindow : Window, ISetupable<ClaimableRewardModel>
	{
		[SerializeField]
		private TextContent pearlsText;


		public void Setup( ClaimableRewardModel model )
		{
			// Shows the pearl reward as a multiplier text built from the reward's HC value.
			pearlsText.Text = Values.GetMultiplyText( model.HC );
		}
	}
}
