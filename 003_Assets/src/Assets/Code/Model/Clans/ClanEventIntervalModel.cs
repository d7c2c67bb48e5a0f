namespace Assets.Code.Model.Clans
{
	public partial class ClanEventIntervalModel {}
}
