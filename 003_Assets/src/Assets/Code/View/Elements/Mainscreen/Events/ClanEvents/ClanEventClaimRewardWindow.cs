namespace Assets.Code.View.Elements.Mainscreen.Events.ClanEvents
{
	public partial class ClanEventClaimRewardWindow {}
}
