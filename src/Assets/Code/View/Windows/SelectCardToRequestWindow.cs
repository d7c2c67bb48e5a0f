/*
 * Lists lures as rows, each with a select button that raises lureSelected with its own lure.
 */
using System.Collections.Generic;
using Assets.Code.Gui;
using Assets.Code.Model.Player;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>The player's lures, one of which the clan is asked cards for.</summary>
	public class SelectCardToRequestWindow : Window, ISetupable<IEnumerable<LureModel>>
	{
		[SerializeField] private GameObject lures;
		[SerializeField] private Button closeButton;

		public OrderedDelegate<LureModel> lureSelected = new OrderedDelegate<LureModel>();

		protected override void Awake()
		{
			base.Awake();
			closeButton.clicked += b => OnCloseButtonClicked();
		}

		public void Setup(IEnumerable<LureModel> models)
		{
			Rows.Clear(lures);
			// Each row is named and labelled by the lure's Id. The foreach variable is new on each
			// pass, so each button reports its own lure.
			foreach (var lure in models)
				Rows.AddButton(Rows.Add(lures, lure.Id, lure.Id), "select").clicked += b => lureSelected.Invoke(lure);
		}
	}
}
