namespace Assets.Code.Managers
{
	/// <summary>The offered bundle manager under the name the game reaches it by.</summary>
	public class OfferPackManager : OfferedBundleManager
	{
	}
}
