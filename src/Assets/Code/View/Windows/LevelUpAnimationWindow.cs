using Assets.Code.Gui;
using Assets.Code.Model.Player;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>Shows the new level; once its reward is claimed a tap on the blende closes it.</summary>
	public class LevelUpAnimationWindow : Window, ISetupable<LevelUpModel>
	{
		[SerializeField] private TextContent levelText;
		[SerializeField] private Button blende;

		private bool rewardClaimed;

		protected override void Awake()
		{
			base.Awake();
			blende.clicked += b => OnBlendeClicked();
		}

		public void Setup(LevelUpModel model)
		{
			levelText.Text = model.Level.ToString();
			rewardClaimed = false;
			blende.SetEnabled(false);
		}

		public void NotifyRewardClaimed()
		{
			rewardClaimed = true;
			blende.SetEnabled(true);
		}

		public void OnBlendeClicked()
		{
			if (rewardClaimed)
				OnCloseButtonClicked();
		}
	}
}
