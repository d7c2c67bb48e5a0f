namespace Assets.Code.View.Windows
{
	/// <summary>The demo's failed outcome: without a shop to pay a restart from, only OK.</summary>
	public class DemoMinigameOutcomeFailedWindow : MinigameOutcomeFailedWindow
	{
		protected override void Awake()
		{
			base.Awake();
			restartButton.gameObject.SetActive(false);
		}
	}
}
