/*
 * Binds the generic claim window to the clan event's model, element and injector types, and adds
 * nothing.
 */
using Assets.Code.Model.Events.ClanEvents;
using Assets.Code.View.Windows;

namespace Assets.Code.View.Elements.Mainscreen.Events.ClanEvents
{
	public class ClanEventClaimRewardWindow : EventClaimRewardWindow<ClanEventClaimRewardModel, ClanEventClaimRewardElement, ClanEventClaimRewardElementInjector>
	{
	}
}
