/*
 * Lists the lures the player can fish with in a virtual group and reports the chosen one. Setup
 * rebuilds the list from the selection models and routes each created element's click to
 * OnElementClicked. That handler hands the element's lureModel to lureSelected.
 */
using System.Collections.Generic;
using Dallato;
using Assets.Code.Model.Player;

namespace Assets.Code.View.Windows.Gear.NewGear
{
	/// <summary>
	/// Window that allows the user to select a lure to fish with.
	/// </summary>
	public class GearSelectFishWindow : Gui.Window, ISetupable<GearSelectFishWindow.Model>
	{
		public OrderedDelegate<LureModel> lureSelected = new OrderedDelegate<LureModel>();
		
		#region Unity's vars

		[UnityEngine.SerializeField]
		private VirtualElementGroup virtualGroup;

		[UnityEngine.SerializeField]
		private Elements.Gear.NewGear.GearFishSelectionElement elementPrefab;


		#endregion Unity's vars

		#region Inner classes

		public class Model
		{
			public List<Elements.Gear.NewGear.GearFishSelectionElementModel> SelectionModels;
		}

		#endregion Inner classes

		#region Setup various elements

		public void Setup( Model model )
		{
			// Clearing first keeps a repeated Setup from adding the models twice.
			virtualGroup.Clear();
			virtualGroup.AddWithSetupable( elementPrefab, model.SelectionModels, ( m, e ) =>
			{
				// The click hook is attached whenever an element instance is created, not once per
				// model.
				e.OnCreated.Add( ( _g, _e, _go ) =>
				{
					_go.GetComponent<Elements.Gear.NewGear.GearFishSelectionElement>().clicked += OnElementClicked;
				} );
			} );

			virtualGroup.NotifyElementListChanged();
		}

		private void OnElementClicked( Elements.Gear.NewGear.GearFishSelectionElement element )
		{
			lureSelected.Invoke( element.Model.lureModel );
		}

		#endregion Setup various elements
	}
}
