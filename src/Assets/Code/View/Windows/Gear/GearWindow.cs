/*
 * Hosts the gear screen's tabs, fishery name and fishery navigation, and exposes the rods and
 * perks panels for other code to fill. Setup stores the model and rebuilds the tab buttons from
 * tabsDefinitions. It then selects the model's current panel and pushes notification rods and perk
 * slots onto the RODS and PERKS tab buttons. Input is only relayed: tab changes go out through
 * panelButtonClicked, the arrow buttons through the previous and next fishery delegates, and the
 * info button shows a tooltip.
 */
using System;
using System.Collections.Generic;
using Assets.Code.Gui;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Assets.Code.View.Elements.Gear;
using Assets.Code.View.Elements.Gear.NewGear;
using Assets.Code.View.Elements.Mainscreen;
using Assets.Code.View.Elements.Mainscreen.Gear;
using Dallato;
using System.Linq;

namespace Assets.Code.View.Windows.Gear
{
	public class GearWindow : Gui.Window, ISetupable<GearWindow.Model>
	{
		public class Model
		{
			public FisheryModel Fishery;
			public GearPanelType CurrentPanel;
			public IEnumerable<RodModel> NotificationRods;
			public IEnumerable<ExtendedGearPerkSlotModel> NotificationPerkSlots;
		}
	
		[UnityEngine.SerializeField]
		private DynamicRadioButtons panelTabs;

		[UnityEngine.SerializeField]
		private GearTabButtonDefinition[] tabsDefinitions;

		[UnityEngine.SerializeField]
		private GearNewRodsPanel newRodsPanel;

		[UnityEngine.SerializeField]
		private OldGearPerksPanel oldPerksPanel;

		[UnityEngine.SerializeField]
		private ButtonInjector infoButton;

		[UnityEngine.SerializeField]
		private TooltipElement infoTooltip;

		[UnityEngine.SerializeField]
		private TextContent fisheryName;

		[UnityEngine.SerializeField]
		private Gui.Button previousFisheryButton;

		[UnityEngine.SerializeField]
		private Gui.Button nextFisheryButton;

		public OrderedDelegate<GearPanelType> panelButtonClicked = new OrderedDelegate<GearPanelType>();

		public OrderedDelegate previousFisheryButtonClicked = new OrderedDelegate();

		public OrderedDelegate nextFisheryButtonClicked = new OrderedDelegate();

		public event Action extendedGearUpgradeButtonClicked;

		public OrderedDelegate<RodModel> showInfo = new OrderedDelegate<RodModel>();

		private GearWindow.Model model;

		public GearNewRodsPanel RodsPanel
		{
			get { return newRodsPanel; }
		}

		public OldGearPerksPanel PerksPanel
		{
			get { return oldPerksPanel; }
		}

		protected override void Awake()
		{
			base.Awake();

			// The button argument is discarded so the parameterless delegates can be invoked.
			previousFisheryButton.clicked += delegate(Gui.Button _) { previousFisheryButtonClicked.Invoke(); };
			nextFisheryButton.clicked += delegate(Gui.Button _) { nextFisheryButtonClicked.Invoke(); };
			infoButton.clicked += OnInfoButtonClicked;

			// Tabs selection changed
			panelTabs.OnSelectionChanged.Add<DynamicRadioButtons, GearPanelType>(OnPanelButtonClicked);
		}

		protected override void OnDestroy()
		{
			base.OnDestroy();
			DetachWindowUpdate();
		}

		#region Setup various elements

		public void Setup( GearWindow.Model model )
		{	
			// A stored model means an earlier Setup already attached, so detaching first keeps
			// attach and detach paired across repeated Setup calls.
			if ( this.model != null )
			{
				DetachWindowUpdate();
			}
		
			this.model = model;

			AttachWindowUpdate();

			fisheryName.Text = model.Fishery.TranslationId;
			SetupTabs( model.CurrentPanel );

			// Tab buttons exist only after SetupTabs, so these calls must follow it. ToArray
			// enumerates the notification sequences, which must not be null.
			GetTabButton( GearPanelType.RODS ).SetNotifications( model.NotificationRods.ToArray() );
		
			GetTabButton( GearPanelType.PERKS ).SetNotifications( model.NotificationPerkSlots.ToArray() );
		}

		private GearTabButton GetTabButton( GearPanelType type )
		{
			// The as cast gives null instead of throwing when the button for that type is not a
			// GearTabButton.
			return panelTabs.GetButton( type ) as GearTabButton;
		}

		/// <summary>
		/// The buttons are rebuilt from tabsDefinitions on every Setup, and the requested panel is
		/// then marked selected through SilentSelect.
		/// </summary>
		private void SetupTabs( GearPanelType panelType )
		{
			panelTabs.SetupAutomatic( tabsDefinitions, false );
			panelTabs.SilentSelect( panelType );
		}

		#endregion

		#region Actions

	
		private void OnPanelButtonClicked( DynamicRadioButtons drb, GearPanelType type )
		{
			panelButtonClicked.Invoke( type );
		}

		private void AttachWindowUpdate()
		{
		}

		private void DetachWindowUpdate()
		{
		}

		/// <summary>
		/// Rebuilds everything from the stored model, so it depends on an earlier Setup.
		/// </summary>
		private void UpdateWindow()
		{
			Setup( model );
		}

		private void OnInfoButtonClicked()
		{
			infoTooltip.Show();
		}

		#endregion
	}
}
