using Assets.Code.Gui;
using Assets.Code.Model.Events.ClanEvents;
using Assets.Code.Utils;
using Assets.Code.View.Windows;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Events.ClanEvents
{
	/// <summary>A clan goal in the clan event window: the clan's and the player's score; its button asks for the members' standings.</summary>
	public class ClanEventGoalElement : MonoBehaviour, ISetupable<ClanEventGoalModel>
	{
		public OrderedDelegate<ClanEventGoalModel, ClanEventGoalElement> rankingClicked = new OrderedDelegate<ClanEventGoalModel, ClanEventGoalElement>();

		[SerializeField] private TextContent goalText;
		[SerializeField] private Button rankingButton;

		private ClanEventGoalModel model;

		private void Awake()
		{
			rankingButton.clicked += button => rankingClicked.Invoke(model, this);
		}

		public void Setup(ClanEventGoalModel model)
		{
			this.model = model;
			goalText.Text = Lockit.GetLockit(model.DescriptionId) + " " + model.Score + "/" + model.Target + " (" + model.MyScore + ")";
		}
	}
}
