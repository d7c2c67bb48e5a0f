/*
 * Closes the generic info panel over the clan event, interval and goal types.
 */
using Assets.Code.Model.Clans;
using Assets.Code.Model.Events.ClanEvents;

namespace Assets.Code.View.Elements.Mainscreen.Events.ClanEvents
{
	public class ClanEventInfoPanel : EventInfoPanel<ClanEventModel, ClanEventIntervalModel, ClanEventGoalModel>
	{
	}
}
