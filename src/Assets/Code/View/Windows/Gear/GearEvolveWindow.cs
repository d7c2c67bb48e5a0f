/*
 * Lets the player choose resource rods for evolving a rod. Setup fills the current and next level
 * panels, a virtual list of candidate rods and a fixed row of evolve slots. It enables the evolve
 * button only when the selected count matches the requirement. Clicks change no state here; they
 * only raise evolveButtonClicked, rodToChooseClicked or resourceRodClicked with the rod involved.
 */
using System;
using System.Collections.Generic;
using Assets.Code.Gui;
using Assets.Code.Model.Player;
using Assets.Code.View.Elements.Gear;
using Assets.Code.View.Elements.Gear.NewGear;
using Assets.Code.View.Elements.Mainscreen;
using Dallato;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Utils;
using UnityEngine;

namespace Assets.Code.View.Windows.Gear
{
	/// <summary>
	/// Window displayed to evolve a rod.
	/// </summary>
	public class GearEvolveWindow : Gui.Window, ISetupable<GearEvolveWindow.Model>
	{
		public event Action evolveButtonClicked;
		public event Action<RodModel> rodToChooseClicked;
		public event Action<RodModel> resourceRodClicked;

		#region Inner classes

		public class Model
		{
			public RodModel RodToEvolve;
			public List<RodModel> RodsToChoose;
			public List<RodModel> ResourceRods;
			public int RequiredRodsToEvolve;
		}

		#endregion

		#region Unity's vars

		[SerializeField]
		private LockitButton evolveButton;
		
		[SerializeField]
		private NewRodSlotElement rodSlotElementPrefab;

		[SerializeField]
		private VirtualElementGroup rodsVirtualGroup;

		[SerializeField]
		private PackLayout rodEvolveSlotsPackLayout;

		[SerializeField]
		private GearEvolveRodThumbnail[] rodEvolveSlots;

		[SerializeField]
		private NewRodPanel currentLevelRodPanel;

		[SerializeField]
		private NewRodPanel nextLevelRodPanel;

		[SerializeField]
		private ToggleStateSwitch noRodsToUseStateSwitch;

		[SerializeField]
		private TextContent noRodsToUseText;

		[SerializeField]
		private TextContent[] requiredLevelText;

		#endregion

		#region Setup

		/// <summary>
		/// RodToEvolve and both lists are dereferenced, so none may be null. The button text shows
		/// selected over required with a leading space: 2 of 3 gives " 2/3" with the button
		/// disabled, and it is enabled only at exactly 3.
		/// </summary>
		public void Setup( Model model )
		{
			SetupRodToEvolve( model.RodToEvolve );
			SetupRodsToChoose( model.RodsToChoose );
			SetupResourceRods( model.ResourceRods, model.RequiredRodsToEvolve );
			evolveButton.SetExtraText( " " + model.ResourceRods.Count + "/" + model.RequiredRodsToEvolve );
			evolveButton.SetEnabled( model.ResourceRods.Count == model.RequiredRodsToEvolve );
			noRodsToUseText.Text = "noRodsToUse".GetLockit().Replace( "{rod_lvl}", model.RodToEvolve.Level.ToString() );
			requiredLevelText.ForEach(t => t.Text = model.RodToEvolve.Level.ToString() );
		}

		private void SetupRodToEvolve( RodModel rod )
		{
			currentLevelRodPanel.Setup( rod );
			nextLevelRodPanel.SetupAdditionalLevel( rod );
		}

		private void SetupRodsToChoose( List<RodModel> rodsToChoose )
		{
			// Clearing first stops repeated Setup calls from stacking entries. Each element's
			// click handler is hooked in OnCreated, when an instance is actually created, and its
			// size is read from that instance's NewRodSlotElement.
			rodsVirtualGroup.Clear();
			rodsVirtualGroup.AddWithSetupable( rodSlotElementPrefab, rodsToChoose, ( m, e ) =>
				{
					e.OnCreated.Add( ( _g, _e, _go ) =>
					{
						_go.GetComponent<NewRodSlotElement>().clicked += OnRodToChooseClicked;
					} );

					e.GetSizeAlgorithm = rodsVirtualGroup.GetSizeFromInstance( go => go.GetComponent<NewRodSlotElement>().GetSize() );
				} );
			
			rodsVirtualGroup.NotifyElementListChanged();
			noRodsToUseStateSwitch.Switch( rodsToChoose.Count == 0 );
		}

		/// <summary>
		/// Each slot is reactivated and then filled by index. With 5 slots, 2 rods and 3 required,
		/// slots 0 and 1 show the rods, slot 2 is set up with null as an empty placeholder, and
		/// slots 3 and 4 are hidden. Rods beyond the slot count are not shown.
		/// </summary>
		private void SetupResourceRods( List<RodModel> resourceRods, int requiredRodsToEvolve )
		{
			for ( int i = 0; i < rodEvolveSlots.Length; ++i )
			{
				rodEvolveSlots[ i ].gameObject.SetActive( true );

				if ( i < resourceRods.Count )
				{
					rodEvolveSlots[ i ].Setup( resourceRods[ i ] );
				}
				else if ( i < requiredRodsToEvolve )
				{
					rodEvolveSlots[ i ].Setup( null );
				}
				else
				{
					rodEvolveSlots[ i ].gameObject.SetActive( false );
				}
			}

			// Recomputes the layout after slots were shown or hidden.
			rodEvolveSlotsPackLayout.Revalidate();
		}

		#endregion

		#region Actions

		#region Buttons

		private void OnEvolveButtonClicked( Gui.Button b )
		{
			if ( evolveButtonClicked != null )
			{
				evolveButtonClicked();
			}
		}

		private void OnRodToChooseClicked( NewRodSlotElement rod )
		{
			if ( rodToChooseClicked != null )
			{
				rodToChooseClicked( rod.Model );
			}
		}

		private void OnRodEvolveSlotClicked( GearEvolveRodThumbnail rod )
		{
			// Empty placeholder slots carry no model, so clicking one raises nothing.
			if ( rod.Model != null )
			{
				if ( resourceRodClicked != null )
				{
					resourceRodClicked( rod.Model );
				}
			}
		}

		#endregion

		#endregion

		#region Unity's Lifecycle

		protected override void Awake()
		{
			base.Awake();

			evolveButton.clicked += OnEvolveButtonClicked;

			// Slot click handlers are attached once here; Setup only refills what the slots show.
			foreach ( GearEvolveRodThumbnail rod in rodEvolveSlots )
			{
				rod.clicked += OnRodEvolveSlotClicked;
			}
		}
	
		#endregion
	}
}
