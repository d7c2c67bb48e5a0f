using UnityEngine;

namespace Assets.Code.Managers
{
	/// <summary>
	/// A manager: a component on the Game object, told by Game when it is set up, when the game
	/// starts and when the content model arrives.
	/// </summary>
	public abstract class AbstractGameManager : MonoBehaviour
	{
		protected Game Game => Game.Instance;

		public virtual void SetupWithGame(Game game)
		{
		}

		public virtual void OnCreated()
		{
		}

		public virtual void OnGameStarted()
		{
		}

		public virtual void SetupWithContentModel()
		{
		}

		public virtual void OnGameModelAvailable()
		{
		}
	}
}
