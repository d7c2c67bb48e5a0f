/*
 * Lists every clan avatar with a choose button that raises avatarChoosen with that avatar; the
 * list is rebuilt on each Setup.
 */
using System.Collections.Generic;
using Assets.Code.Gui;
using Assets.Code.Model.Content;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	public class ChooseClanAvatarWindow : Window, ISetupable<ChooseClanAvatarWindow.Model>
	{
		public class Model
		{
			public IEnumerable<ClanAvatarContentModel> allAvatars;
			public ClanAvatarContentModel currentAvatar;
		}

		[SerializeField] private GameObject avatars;
		[SerializeField] private Button closeButton;

		public OrderedDelegate<ClanAvatarContentModel> avatarChoosen = new OrderedDelegate<ClanAvatarContentModel>();

		protected override void Awake()
		{
			base.Awake();
			closeButton.clicked += b => OnCloseButtonClicked();
		}

		public void Setup(Model model)
		{
			Rows.Clear(avatars);
			foreach (var avatar in model.allAvatars)
			{
				// Rows are keyed by avatar id, and only the current avatar's row reads "*"; the
				// others have empty text.
				var row = Rows.Add(avatars, avatar.Id, avatar == model.currentAvatar ? "*" : "");
				Rows.AddButton(row, "choose").clicked += b => avatarChoosen.Invoke(avatar);
			}
		}
	}
}
