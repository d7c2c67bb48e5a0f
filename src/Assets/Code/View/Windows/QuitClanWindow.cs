using Assets.Code.Gui;
using Assets.Code.Model.Clans;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>Asks whether to leave the clan; closing it keeps the player in.</summary>
	public class QuitClanWindow : ClanNoticeWindow, ISetupable<ClanModel>
	{
		[SerializeField] private Button confirmButton;

		public OrderedDelegate confirmed = new OrderedDelegate();

		protected override void Awake()
		{
			base.Awake();
			confirmButton.clicked += b => confirmed.Invoke();
		}

		public void Setup(ClanModel clan)
		{
			Show("clanQuitQuestion", clan.Name);
		}
	}
}
