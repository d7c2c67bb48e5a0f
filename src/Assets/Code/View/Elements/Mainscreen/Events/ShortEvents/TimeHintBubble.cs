using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Events.ShortEvents
{
	/// <summary>A hint bubble pointing at a main screen button, shown while its hint applies.</summary>
	public class TimeHintBubble : MonoBehaviour
	{
		public void SetVisible(bool visible)
		{
			gameObject.SetActive(visible);
		}
	}
}
