/*
 * Turns each level-up message the server pushes into a model of the new level and its reward, then
 * raises levelUp with it.
 */
using System;
using Assets.Code.Managers.Network;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;

namespace Assets.Code.Managers
{
	/// <summary>Reports the player's level-ups the server pushes.</summary>
	public class LevelManager : AbstractGameManager
	{
		public event Action<LevelUpModel> levelUp;

		public override void OnGameStarted()
		{
			base.OnGameStarted();
			ResponseListener<LevelUpMessage>.ResponseAfterPlayerInit(OnLevelUp, Game.PlayerManager, Game.ConnectionManager);
		}

		private void OnLevelUp(LevelUpMessage message)
		{
			// With no subscriber the model is built and dropped.
			levelUp?.Invoke(new LevelUpModel(message.level, Game.RewardManager.Create(message.reward)));
		}
	}
}
