/*
 * Injects a TooltipElement through the templated injector base, adding nothing.
 */
using Assets.Code.View.Elements.Mainscreen;
using Assets.Code.View.Injectors;

namespace Assets.Code.Gui.TemplatedInjectors
{
	public class TooltipElementInjector : TemplatedInjector<TooltipElement>
	{
	}
}
