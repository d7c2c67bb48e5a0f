/*
 * Injects a LockerFeatureElement through the templated injector base, adding nothing.
 */
using Assets.Code.View.Injectors;

namespace Assets.Code.Gui.TemplatedInjectors
{
	public class LockerFeatureElementInjector : TemplatedInjector<LockerFeatureElement>
	{
	}
}
