namespace Assets.Code.View.Windows
{
	public partial class ClanEventAllRewardsWindow {}
}
