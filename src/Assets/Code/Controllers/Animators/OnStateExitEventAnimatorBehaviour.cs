using System;
using UnityEngine;

namespace Assets.Code.Controllers.Animators
{
	/// <summary>Tells its listeners the tag hash of each state its animator leaves.</summary>
	public class OnStateExitEventAnimatorBehaviour : StateMachineBehaviour
	{
		public event Action<int> onStateExitEvent;

		public override void OnStateExit(Animator animator, int stateTagHash)
		{
			onStateExitEvent?.Invoke(stateTagHash);
		}
	}
}
