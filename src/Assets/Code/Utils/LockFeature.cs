/*
 * Forwards a feature type to the game's lock manager and returns its lock model.
 */
using Assets.Code.Managers.LockFeature;

namespace Assets.Code.Utils
{
	public static class LockFeature
	{
		public static LockFeatureModel GetLockModel(LockFeatureType type)
		{
			return Game.Instance.LockFeatureManager.GetLockModel(type);
		}
	}
}
