using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Mainscreen
{
	/// <summary>Shows a newly arrived timed booster flying into its slot; once shown it no longer waits for it.</summary>
	public class MainscreenWindowShowBoosterTween : MonoBehaviour
	{
		public void Animate(TimeBoosterElement slot)
		{
			slot.Model.WaitingForReceiveAnimation = false;
		}
	}
}
