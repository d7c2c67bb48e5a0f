using Assets.Code.Gui.StateSwitches;
using Assets.Code.Utils;
using Assets.Code.View.Tutorial;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
	/// <summary>A tooltip bubble: shown on demand, facing the way it is set up to, and hidden again after a while.</summary>
	public class TooltipElement : MonoBehaviour
	{
		private const float SHOW_TIME = 3f;

		[SerializeField] private TextContent text;
		[SerializeField] private HintBubbleStateSwitch bubble;

		private int hideTaskId = -1;

		public void SetupModels(string text, HintBubbleStateSwitch.State state)
		{
			this.text.Text = text;
			bubble.Switch(state);
		}

		public void Show()
		{
			gameObject.SetActive(true);
			Timer.RemoveTask(hideTaskId);
			hideTaskId = Timer.AddTask(() => gameObject.SetActive(false), SHOW_TIME);
		}

		private void OnDestroy()
		{
			Timer.RemoveTask(hideTaskId);
		}
	}
}
