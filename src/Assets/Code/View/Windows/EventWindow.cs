/*
 * Base for event windows: the subclass supplies the info panel and may hide tabs by overriding
 * ShouldShowTab. Setup stores the model and refreshes the panel and both tab buttons, and each
 * later Setup redoes this refresh. The open tab is kept between refreshes and falls back to Info
 * only when it is no longer allowed.
 */
using Assets.Code.Gui;
using Assets.Code.Model.Events;
using Assets.Code.View.Elements.Mainscreen.Events;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>
	/// The window of an event, with an info tab (its info panel) and a ranks tab, each offered only
	/// when ShouldShowTab allows it; opening the ranks tab raises rankingOpen.
	/// </summary>
	public abstract class EventWindow<TModel, TInterval, TGoal> : Window, ISetupable<TModel>
		where TModel : EventModel
		where TInterval : EventIntervalModel
		where TGoal : EventGoalModel
	{
		public OrderedDelegate rankingOpen = new OrderedDelegate();

		[SerializeField] private Button closeButton;
		[SerializeField] private Button infoTabButton;
		[SerializeField] private Button ranksTabButton;

		protected TModel model;
		private EventWindowTabType tab = EventWindowTabType.Info;

		protected abstract EventInfoPanel<TModel, TInterval, TGoal> InfoPanel { get; }

		protected override void Awake()
		{
			base.Awake();
			// Button wiring happens in the public virtual OnCreated, so a subclass can add its own
			// wiring by overriding it and calling the base.
			OnCreated();
		}

		public virtual void OnCreated()
		{
			closeButton.clicked += button => OnCloseButtonClicked();
			infoTabButton.clicked += button => OpenTab(EventWindowTabType.Info);
			ranksTabButton.clicked += button => OpenTab(EventWindowTabType.Ranks);
		}

		public void Setup(TModel model)
		{
			this.model = model;
			OnModelChanged();
		}

		protected virtual void OnModelChanged()
		{
			InfoPanel.Setup(model);
			infoTabButton.gameObject.SetActive(ShouldShowTab(EventWindowTabType.Info));
			ranksTabButton.gameObject.SetActive(ShouldShowTab(EventWindowTabType.Ranks));
			// Because tab is only reset when hidden, a player on Ranks stays there across
			// refreshes.
			if (!ShouldShowTab(tab))
				OpenTab(EventWindowTabType.Info);
		}

		protected virtual bool ShouldShowTab(EventWindowTabType tab)
		{
			return true;
		}

		private void OpenTab(EventWindowTabType tab)
		{
			this.tab = tab;
			// Opening Ranks only hides the info panel and raises rankingOpen, and it raises
			// rankingOpen again on every click, including a click on the tab already open.
			InfoPanel.gameObject.SetActive(tab == EventWindowTabType.Info);
			if (tab == EventWindowTabType.Ranks)
				rankingOpen.Invoke();
		}
	}
}
