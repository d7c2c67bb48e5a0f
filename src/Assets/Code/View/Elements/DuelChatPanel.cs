using System;
using Assets.Code.Gui;
using Assets.Code.Model.Content;
using Assets.Code.Model.Duels;
using UnityEngine;

namespace Assets.Code.View.Elements
{
	/// <summary>The ready-made chat lines a player can send during a duel, one button each; shown only in a duel.</summary>
	public class DuelChatPanel : MonoBehaviour
	{
		private bool inDuel;

		public event Action<DuelChatItemContentModel> itemClicked;

		public void Setup(DuelModel duel)
		{
			inDuel = duel != null;
			if (inDuel)
			{
				foreach (var item in LiveContent.DuelChatItems)
				{
					var row = new GameObject(item.Id);
					row.transform.SetParent(transform);
					row.AddComponent<LockitTextContent>().Text = item.TranslationId;
					row.AddComponent<Button>().clicked += button => itemClicked?.Invoke(item);
				}
			}
			SetActive(true);
		}

		public void SetActive(bool active)
		{
			gameObject.SetActive(active && inDuel);
		}
	}
}
