/*
 * Shows soft and hard currency. It subscribes to both amounts' updates while enabled and refreshes
 * at once on enable, so the text is current even after changes made while it was hidden.
 */
using Assets.Code.Model.Backpack;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements
{
	/// <summary>The player's currencies, following their changes.</summary>
	public class ResourcesElement : MonoBehaviour
	{
		[SerializeField] private TextContent softCurrency;
		[SerializeField] private TextContent hardCurrency;

		/// <summary>
		/// Read anew on each use, so it follows whatever player the game currently holds.
		/// </summary>
		private static ResourcesModel Resources => Game.Instance.PlayerManager.Player.Resources;

		private void OnEnable()
		{
			Resources.SoftCurrency.update += Show;
			Resources.HardCurrency.update += Show;
			Show();
		}

		private void OnDisable()
		{
			Resources.SoftCurrency.update -= Show;
			Resources.HardCurrency.update -= Show;
		}

		private void Show()
		{
			softCurrency.Text = Resources.SoftCurrency.Amount.ToString();
			hardCurrency.Text = Resources.HardCurrency.Amount.ToString();
		}
	}
}
