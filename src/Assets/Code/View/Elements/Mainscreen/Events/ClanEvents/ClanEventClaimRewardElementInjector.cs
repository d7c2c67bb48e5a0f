using Assets.Code.View.Injectors;

namespace Assets.Code.View.Elements.Mainscreen.Events.ClanEvents
{
	public partial class ClanEventClaimRewardElementInjector : TemplatedInjector<ClanEventClaimRewardElement>
	{
	}
}
