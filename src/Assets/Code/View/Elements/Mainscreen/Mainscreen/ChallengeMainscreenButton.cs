using Assets.Code.Gui;
using Assets.Code.Model;
using Assets.Code.Model.Proto;
using Assets.Code.View.Windows;
using Dallato;
using UnityEngine;
using GameObject = UnityEngine.GameObject;

namespace Assets.Code.View.Elements.Mainscreen.Mainscreen
{
	/// <summary>The main screen's challenge button: the player's place and the time left, hidden with no challenge; marks a better score once.</summary>
	public class ChallengeMainscreenButton : MonoBehaviour
	{
		public OrderedDelegate clicked = new OrderedDelegate();

		[SerializeField] private Button button;
		[SerializeField] private TextContent statusText;
		[SerializeField] private GameObject betterScore;

		private ChallengeStatusModel status;
		private int shownScore = -1;

		private void Awake()
		{
			button.clicked += clicked;
			betterScore.SetActive(false);
		}

		public void Setup(ChallengeStatusModel status)
		{
			this.status = status;
			button.gameObject.SetActive(status.State != ChallengeStatusReply.State.NO_CHALLENGE);
			statusText.Text = (status.HasPlace() ? status.Place.ToString() : "-") + " " + Rows.TimeLeft(Utils.Timer.TimeFromStart + status.TimeToEndInSec);
		}

		/// <summary>Marks the score when it rose since the last time; the first score seen only sets the mark's reference.</summary>
		public void AnimateBetterScoreIfNeeded()
		{
			if (status == null)
				return;
			betterScore.SetActive(shownScore >= 0 && status.Score > shownScore);
			shownScore = status.Score;
		}
	}
}
