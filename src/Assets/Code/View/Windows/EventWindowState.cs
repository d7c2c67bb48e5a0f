using Assets.Code.Model.Events;
using Assets.Code.StateMachines;

namespace Assets.Code.View.Windows
{
	/// <summary>Shows an event; the window shows it again whenever the events change (the managers update the models in place).</summary>
	public abstract class EventWindowState<TWindow, TModel, TInterval, TGoal> : WindowState<EventWindowState<TWindow, TModel, TInterval, TGoal>, TWindow, TModel>
		where TWindow : EventWindow<TModel, TInterval, TGoal>
		where TModel : EventModel
		where TInterval : EventIntervalModel
		where TGoal : EventGoalModel
	{
		protected override void CreateDispatcher()
		{
			base.CreateDispatcher();
			Dispatcher.RegisterEvent(Game.EventManager.eventListChanged, SetupWindow);
		}
	}
}
