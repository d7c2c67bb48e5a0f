/*
 * Lists each property of a rod in a popup, looked up in live content from the rod's property
 * entries, with its localized name and value range. It clears the rows first, so a repeated Setup
 * replaces them.
 */
using Assets.Code.Gui;
using Assets.Code.Model.Proto.Content;
using Assets.Code.StateMachines.CoreStateMachine;
using Assets.Code.Utils;
using Assets.Code.View.Elements.Gear;
using Assets.Code.View.Windows;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows.Gear
{
	/// <summary>The properties a rod draws, each with the range its value is drawn from.</summary>
	public class GearInfoPopup : Window, ISetupable<RodProto>
	{
		[SerializeField] private TextContent rodName;
		[SerializeField] private GameObject properties;
		[SerializeField] private Button closeButton;

		public override WindowLayer Layer => WindowLayer.POPUP;

		protected override void Awake()
		{
			base.Awake();
			closeButton.clicked += b => OnCloseButtonClicked();
		}

		public void Setup(RodProto rod)
		{
			rodName.Text = Lockit.GetLockit(rod.translationId);
			Rows.Clear(properties);
			// A property with a minimum of 2 and a maximum of 5 shows its localized name followed
			// by "2-5".
			foreach (var property in rod.properties.ConvertAll(LiveContent.GetRodProperty))
				GearRows.Add(properties, property.id, Lockit.GetLockit(property.translationId) + " " + property.minValue + "-" + property.maxValue);
		}
	}
}
