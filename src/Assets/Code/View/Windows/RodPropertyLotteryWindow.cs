using Assets.Code.Gui;
using Assets.Code.Model.Player;
using Assets.Code.View.Elements.Gear;
using Assets.Code.View.Elements.Gear.NewGear;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>A rod's properties, each of which can be drawn again.</summary>
	public class RodPropertyLotteryWindow : Window, ISetupable<RodModel>
	{
		public OrderedDelegate<GearWindowPropertyLotterySlotElement> valueDrawClicked = new OrderedDelegate<GearWindowPropertyLotterySlotElement>();

		[SerializeField] private NewRodPanel rodPanel;
		[SerializeField] private GameObject slots;
		[SerializeField] private GearWindowPropertyLotterySlotElement slotPrefab;
		[SerializeField] private Button closeButton;

		private bool touchEnabled = true;
		private RodModel rod;

		protected override void Awake()
		{
			base.Awake();
			closeButton.clicked += b => { if (touchEnabled) OnCloseButtonClicked(); };
		}

		public void Setup(RodModel model)
		{
			rod = model;
			rodPanel.Setup(model);
			Rows.Clear(slots);
			foreach (var property in model.Properties)
			{
				var slot = Instantiate(slotPrefab, slots.transform);
				slot.name = property.Id;
				slot.Setup(property);
				slot.drawClicked += s => { if (touchEnabled) valueDrawClicked.Invoke(s); };
			}
		}

		/// <summary>While disabled the window ignores taps; enabled again after a draw, the rod shows its values as they now are.</summary>
		public void SetTouchEnabled(bool enabled)
		{
			touchEnabled = enabled;
			if (enabled)
				rodPanel.Setup(rod);
		}
	}
}
