namespace Assets.Code.Model.Events.ClanEvents
{
	public partial class ClanEventClaimRewardModel {}
}
