/*
 * The generic event info panel, typed for short events and their intervals and goals.
 */
using Assets.Code.Model.Events.ShortEvents;

namespace Assets.Code.View.Elements.Mainscreen.Events.ShortEvents
{
	public class ShortEventInfoPanel : EventInfoPanel<ShortEventModel, ShortEventIntervalModel, ShortEventGoalModel>
	{
	}
}
