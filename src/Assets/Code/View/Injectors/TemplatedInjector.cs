using UnityEngine;

namespace Assets.Code.View.Injectors
{
	/// <summary>A place in a window that holds a component of type T, copied for each item the window shows.</summary>
	public class TemplatedInjector<T> : MonoBehaviour where T : Component
	{
		[SerializeField] private T component;

		public T Component => component != null ? component : (component = GetComponentInChildren<T>());
	}
}
