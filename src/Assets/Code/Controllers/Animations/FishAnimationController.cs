/*
 * Fires named triggers on an Animator that Awake adds to the fish's object.
 */
using UnityEngine;

namespace Assets.Code.Controllers.Animations
{
	/// <summary>Plays the fish's animations on its Animator.</summary>
	public class FishAnimationController : MonoBehaviour
	{
		private Animator animator;

		private void Awake()
		{
			animator = gameObject.AddComponent<Animator>();
		}

		/// <summary>
		/// Usable only after Awake, which creates the animator.
		/// </summary>
		public void Play(string animation)
		{
			animator.SetTrigger(animation);
		}
	}
}
