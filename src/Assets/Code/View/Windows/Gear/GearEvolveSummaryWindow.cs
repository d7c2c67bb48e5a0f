/*
 * Shows the rod that an evolve produced in a NewRodPanel, and passes finish button clicks on
 * through finishButtonClicked. LockRodPanel followed by AnimateEvolve keeps the panel locked until
 * the evolve animation ends.
 */
using Assets.Code.Model.Player;
using Assets.Code.View.Elements.Gear.NewGear;
using Dallato;

namespace Assets.Code.View.Windows.Gear
{
	/// <summary>
	/// New rod get window.
	/// </summary>
	public class GearEvolveSummaryWindow : Gui.Window, ISetupable<RodModel>
	{
		public OrderedDelegate finishButtonClicked = new OrderedDelegate();

		[UnityEngine.SerializeField]
		private NewRodPanel rodPanel;

		[UnityEngine.SerializeField]
		private Gui.Button finishButton;

		#region Setup various elements

		public void Setup( RodModel model )
		{
			rodPanel.Setup( model );
		}

		public void LockRodPanel()
		{
			rodPanel.SetPanelLocked( true );
		}

		public void AnimateEvolve()
		{
			// The panel unlocks only when the animation invokes this callback.
			rodPanel.AnimateEvolve( () => rodPanel.SetPanelLocked( false ) );
		}

		#endregion Setup various elements

		#region Unity's Lifecycle

		protected override void Awake()
		{
			base.Awake();

			finishButton.clicked += finishButtonClicked;
		}

		#endregion Unity's Lifecycle
	}
}
