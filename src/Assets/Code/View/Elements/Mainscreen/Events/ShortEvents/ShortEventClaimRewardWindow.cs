/*
 * Binds the generic event claim-reward window to short event models, their reward rows and the
 * injector that copies those rows.
 */
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model;
using Assets.Code.View.Windows;

namespace Assets.Code.View.Elements.Mainscreen.Events.ShortEvents
{
	public class ShortEventClaimRewardWindow : EventClaimRewardWindow<ShortEventClaimRewardModel, ShortEventClaimRewardElement, ShortEventClaimRewardElementInjector>
	{
	}
}
