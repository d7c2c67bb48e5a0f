/*
 * Injects a ShortEventClaimRewardElement through the templated injector base, adding nothing else.
 */
using Assets.Code.View.Elements.Mainscreen.Events.ShortEvents;
using Assets.Code.View.Injectors;

namespace Assets.Code.Gui.TemplatedInjectors
{
	public class ShortEventClaimRewardElementInjector : TemplatedInjector<ShortEventClaimRewardElement>
	{
	}
}
