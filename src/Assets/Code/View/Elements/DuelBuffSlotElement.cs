/*
 * Shows a buff's translated name and amount with an equipped mark. It refreshes whenever the buff
 * model raises changed. A click becomes one of three events, chosen by the amount and by whether
 * the equipment holds the buff.
 */
using Assets.Code.Gui;
using Assets.Code.Model;
using Assets.Code.Utils;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements
{
	/// <summary>A buff slot: a buff the player has none of is bought, an equipped one unequipped, any other equipped.</summary>
	public class DuelBuffSlotElement : MonoBehaviour
	{
		[SerializeField] private Button button;
		[SerializeField] private TextContent label;
		[SerializeField] private GameObject equipped;

		private BuffModel model;
		private EquipmentModel equipment;

		public OrderedDelegate<BuffModel> buffBought = new OrderedDelegate<BuffModel>();
		public OrderedDelegate<BuffModel> buffEquipped = new OrderedDelegate<BuffModel>();
		public OrderedDelegate<BuffModel> buffUnequipped = new OrderedDelegate<BuffModel>();

		private bool IsEquipped
		{
			get { return equipment.BuffModels.Contains(model); }
		}

		private void Awake()
		{
			button.clicked += b => OnClicked();
		}

		public void Setup(BuffModel model, EquipmentModel equipment)
		{
			// Unhooks from the previous buff so that a reused slot does not refresh for a buff it
			// no longer shows.
			if (this.model != null)
				this.model.changed -= Refresh;
			this.model = model;
			this.equipment = equipment;
			model.changed += Refresh;
			Refresh();
		}

		private void Refresh()
		{
			label.Text = Lockit.GetLockit(model.Content.translationId) + " " + model.Amount;
			equipped.SetActive(IsEquipped);
		}

		private void OnClicked()
		{
			// An amount of 0 always means buy, even if the equipment list still contains the buff.
			if (model.Amount == 0)
				buffBought.Invoke(model);
			else if (IsEquipped)
				buffUnequipped.Invoke(model);
			else
				buffEquipped.Invoke(model);
		}
	}
}
