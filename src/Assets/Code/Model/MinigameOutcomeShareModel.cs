/*
 * Holds a screenshot texture, set once in the constructor and read-only after that.
 */
using UnityEngine;

namespace Assets.Code.Model
{
	public class MinigameOutcomeShareModel
	{
		public MinigameOutcomeShareModel(Texture2D screenshot)
		{
			Screenshot = screenshot;
		}

		public Texture2D Screenshot { get; private set; }
	}
}
