/*
 * Offers support-message categories as buttons. Awake hooks every category button's component, and
 * any click is passed on through categoryClicked with that button's category.
 */
using Assets.Code.Gui;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Managers;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>
	/// Window that allows to select the category when writing a message to help.
	/// </summary>
	public class SupportApplicationSubjectWindow : Window
	{
		public OrderedDelegate<ZendeskManager.Category> categoryClicked = new OrderedDelegate<ZendeskManager.Category>();

		[SerializeField]
		private ZendeskCategoryButtonInjector[] categoryButtons;

		protected override void Awake()
		{
			base.Awake();

			foreach ( var componentInjector in categoryButtons )
			{
				// Buttons are hooked only once, in Awake.
				componentInjector.Component.categoryClicked += OnCategoryClicked;
			}
		}

		private void OnCategoryClicked( ZendeskManager.Category category )
		{
			categoryClicked.Invoke( category );
		}
	}
}
