using Assets.Code.Gui;
using Assets.Code.Model;
using Assets.Code.Model.Player;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Events.ShortEvents
{
	/// <summary>The main screen's card album button: the equipped lure, and a badge counting the lures that can be fused.</summary>
	public class CardAlbumButton : Button
	{
		[SerializeField] private TextContent lureName;
		[SerializeField] private TextContent notification;

		private LureModel lure;
		private AmountNotification fuseableLures;

		public void Setup(LureModel lure)
		{
			this.lure = lure;
		}

		/// <summary>Shows the lure given to Setup.</summary>
		public void ReloadModel()
		{
			lureName.Text = lure == null ? "" : lure.Content.TranslationId.GetLockit();
		}

		public void SetupNotification(GameObjectModel fuseableLureCount)
		{
			if (fuseableLures != null)
				fuseableLures.update -= ShowNotification;
			fuseableLures = fuseableLureCount as AmountNotification;
			if (fuseableLures != null)
				fuseableLures.update += ShowNotification;
			ShowNotification();
		}

		private void ShowNotification()
		{
			var amount = fuseableLures == null ? 0 : fuseableLures.Amount;
			notification.gameObject.SetActive(amount > 0);
			notification.Text = amount.ToString();
		}
	}
}
