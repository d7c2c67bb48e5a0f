using UnityEngine;

namespace Assets.Code.Controllers.Animations
{
	/// <summary>
	/// The fishery scene: its camera, the close-up camera on a caught fish, and the pace of the cast
	/// and pull animations, which the player may speed up.
	/// </summary>
	public class FisheryAnimationController : MonoBehaviour
	{
		private const float SPEED_UP = 4f;

		private GameObject fishCamera;

		public float Speed { get; private set; } = 1f;

		public Transform FisheryCamera { get; private set; }

		private void Awake()
		{
			FisheryCamera = new GameObject("FisheryCamera").transform;
			FisheryCamera.SetParent(transform);
			fishCamera = new GameObject("FishCamera");
			fishCamera.transform.SetParent(transform);
			fishCamera.SetActive(false);
		}

		public void SpeedUp()
		{
			Speed = SPEED_UP;
		}

		public void DisableSpeedUp()
		{
			Speed = 1f;
		}

		public void EnableFishCamera()
		{
			fishCamera.SetActive(true);
		}

		public void DisableFishCamera()
		{
			fishCamera.SetActive(false);
		}
	}
}
