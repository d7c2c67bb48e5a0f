/*
 * Shows the healthy-play notice, whose text is set once in Awake to a fixed key, and raises ok
 * when the OK button is clicked.
 */
using Assets.Code.Gui;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>The healthy-play notice the publisher requires, acknowledged with OK.</summary>
	public class HealthyPlayZenvalorWindow : Window
	{
		[SerializeField] private LockitTextContent notice;
		[SerializeField] private Button okButton;

		public OrderedDelegate ok = new OrderedDelegate();

		protected override void Awake()
		{
			base.Awake();
			notice.Text = "healthy_play_notice";
			okButton.clicked += b => ok.Invoke();
		}
	}
}
