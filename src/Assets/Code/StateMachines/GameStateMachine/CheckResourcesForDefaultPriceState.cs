/*
 * Resource check that tests the default price of the PriceContentModel passed to the base Setup.
 */
using Assets.Code.Model.Content.Price;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class CheckResourcesForDefaultPriceState : CheckResourcesForPriceState
    {
	    protected override SinglePriceContentModel SinglePrice
	    {
		    get { return price.DefaultPrice; }
	    }
    }
}
