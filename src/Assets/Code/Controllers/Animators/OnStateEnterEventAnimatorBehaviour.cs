using System;
using UnityEngine;

namespace Assets.Code.Controllers.Animators
{
	/// <summary>Tells its listeners the name hash of each state its animator enters.</summary>
	public class OnStateEnterEventAnimatorBehaviour : StateMachineBehaviour
	{
		public event Action<int> onStateEnterEvent;

		public override void OnStateEnter(Animator animator, int stateNameHash)
		{
			onStateEnterEvent?.Invoke(stateNameHash);
		}
	}
}
