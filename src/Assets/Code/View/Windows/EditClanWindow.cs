/*
 * Keeps a working copy of the clan's type and required trophies that the buttons change and one
 * text shows together. Save packs them with the current description text into a new
 * CreateClanModel and raises save, leaving the ClanModel itself untouched. Setup must run before
 * the trophy buttons are used, because each step reads the step size from the settings it stores.
 */
using System;
using Assets.Code.Gui;
using Assets.Code.Model.Clans;
using Assets.Code.Model.Content.Setting;
using Assets.Code.View.Elements.Mainscreen.Clans;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>The clan settings an officer may change: description, type and required trophies.</summary>
	public class EditClanWindow : Window, ISetupable<ClanModel, ClanSettingsContentModel>
	{
		[SerializeField] private TextContent description;
		[SerializeField] private Button typeButton;
		[SerializeField] private Button trophiesUpButton;
		[SerializeField] private Button trophiesDownButton;
		[SerializeField] private TextContent settingsText;
		[SerializeField] private Button saveButton;
		[SerializeField] private Button closeButton;

		public OrderedDelegate<CreateClanModel> save = new OrderedDelegate<CreateClanModel>();

		private ClanSettingsContentModel settings;
		private TypeOfClan clanType;
		private int requiredTrophies;

		protected override void Awake()
		{
			base.Awake();
			// Cycles through the first three enum values by their integer: 0, 1, 2, then back to
			// 0.
			typeButton.clicked += b => { clanType = (TypeOfClan)(((int)clanType + 1) % 3); ShowSettings(); };
			trophiesUpButton.clicked += b => ChangeRequiredTrophies(1);
			trophiesDownButton.clicked += b => ChangeRequiredTrophies(-1);
			saveButton.clicked += b => save.Invoke(new CreateClanModel { Description = description.Text, ClanType = clanType, RequiredTrophies = requiredTrophies });
			closeButton.clicked += b => OnCloseButtonClicked();
		}

		public void Setup(ClanModel clan, ClanSettingsContentModel settings)
		{
			this.settings = settings;
			description.Text = clan.Description;
			clanType = clan.Type;
			requiredTrophies = clan.RequiredTrophies;
			ShowSettings();
		}

		private void ChangeRequiredTrophies(int steps)
		{
			// Each press moves by the configured step and never goes below zero; with a step of
			// 100, pressing down at 50 gives 0.
			requiredTrophies = Math.Max(0, requiredTrophies + steps * settings.RequiredTrophiesStep);
			ShowSettings();
		}

		private void ShowSettings()
		{
			settingsText.Text = clanType + " " + requiredTrophies;
		}
	}
}
