/*
 * Adds no members, so TemplatedInjector does all the work for claim-reward elements.
 */
using Assets.Code.View.Injectors;

namespace Assets.Code.View.Elements.Mainscreen.Events.ClanEvents
{
	public class ClanEventClaimRewardElementInjector : TemplatedInjector<ClanEventClaimRewardElement>
	{
	}
}
