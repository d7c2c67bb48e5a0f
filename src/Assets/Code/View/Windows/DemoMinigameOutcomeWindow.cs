namespace Assets.Code.View.Windows
{
	/// <summary>The demo's catch outcome: offline, so without the rewarded ad and the world ranking.</summary>
	public class DemoMinigameOutcomeWindow : MinigameOutcomeWindow
	{
		protected override void Awake()
		{
			base.Awake();
			adButton.gameObject.SetActive(false);
			biggestFishButton.gameObject.SetActive(false);
		}
	}
}
