using Assets.Code.Controllers.Animations;
using UnityEngine;

namespace Assets.Code.Managers
{
	/// <summary>The fish's scene object, with its animations and its place in the water during the catch.</summary>
	public class FishManager : AbstractGameManager
	{
		public GameObject Fish { get; private set; }

		public FishAnimationController FishAnimationController { get; private set; }

		public FishMinigameController FishMinigameController { get; private set; }

		public override void OnCreated()
		{
			base.OnCreated();
			Fish = new GameObject("Fish");
			Fish.transform.SetParent(transform);
			FishAnimationController = Fish.AddComponent<FishAnimationController>();
			FishMinigameController = Fish.AddComponent<FishMinigameController>();
		}
	}
}
