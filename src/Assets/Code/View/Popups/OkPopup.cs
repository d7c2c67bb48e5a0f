namespace Assets.Code.View.Popups
{
	/// <summary>A popup with only the ok button.</summary>
	public class OkPopup : OkCancelPopup
	{
		protected override void Awake()
		{
			base.Awake();
			cancelButton.gameObject.SetActive(false);
		}
	}
}
