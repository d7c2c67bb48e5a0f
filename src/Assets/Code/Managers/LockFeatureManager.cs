using System;
using System.Collections.Generic;
using Assets.Code.Managers.LockFeature;
using Assets.Code.Model.Proto;

namespace Assets.Code.Managers
{
	/// <summary>
	/// The lock of each feature: locked while the player's level is below the feature's unlock level,
	/// until the level reaches it or the server says the feature is unlocked. A lock once lifted stays lifted.
	/// </summary>
	public class LockFeatureManager : AbstractGameManager
	{
		private readonly Dictionary<LockFeatureType, LockFeatureModel> models = new Dictionary<LockFeatureType, LockFeatureModel>();

		public override void OnGameStarted()
		{
			base.OnGameStarted();
			Game.PlayerManager.initialized += Refresh;
			Game.ConnectionManager.Register<PlayerInfo>(info => Refresh());
			Game.ConnectionManager.Register<UnlockedFeatureMessage>(OnUnlockedFeature);
		}

		public LockFeatureModel GetLockModel(LockFeatureType type)
		{
			LockFeatureModel model;
			if (!models.TryGetValue(type, out model))
			{
				var content = LiveContent.GetLockFeature(type.ToString());
				models[type] = model = new LockFeatureModel(content, Level < content.UnlockLevel);
			}
			return model;
		}

		private int Level => Game.PlayerManager.IsInitialized ? Game.PlayerManager.Player.Profile.Level : 0;

		private void Refresh()
		{
			foreach (var model in models.Values)
				if (model.Locked && Level >= model.UnlockLevel)
					model.Locked = false;
		}

		private void OnUnlockedFeature(UnlockedFeatureMessage message)
		{
			GetLockModel((LockFeatureType)Enum.Parse(typeof(LockFeatureType), message.feature.ToString())).Locked = false;
		}
	}
}
