using Assets.Code.Controllers.Animations;

namespace Assets.Code.Managers
{
	public partial class FisheryManager
	{
		private FisheryAnimationController fisheryAnimationController;

		public FisheryAnimationController FisheryAnimationController => fisheryAnimationController ?? (fisheryAnimationController = gameObject.AddComponent<FisheryAnimationController>());
	}
}
