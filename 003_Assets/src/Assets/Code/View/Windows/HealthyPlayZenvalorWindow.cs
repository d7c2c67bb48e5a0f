using Assets.Code.Gui;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>The healthy-play notice the publisher requires, acknowledged with OK.</summary>
	public class HealthyPlayZenvalorWindow : Window
	{
		[SerializeField] private Button okButton;

		public OrderedDelegate ok = new OrderedDelegate();

		protected override void Awake()
		{
			base.Awake();
			okButton.clicked += b => ok.Invoke();
		}
	}
}
