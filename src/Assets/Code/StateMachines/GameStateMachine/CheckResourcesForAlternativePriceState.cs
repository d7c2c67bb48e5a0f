/*
 * Resource check that tests the alternative price of the PriceContentModel passed to the base
 * Setup.
 */
using Assets.Code.Model.Content.Price;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class CheckResourcesForAlternativePriceState : CheckResourcesForPriceState
    {
	    protected override SinglePriceContentModel SinglePrice
	    {
		    get { return price.AlternativePrice; }
	    }
    }
}
