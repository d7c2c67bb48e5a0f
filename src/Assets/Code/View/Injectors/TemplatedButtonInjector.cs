using UnityEngine;

namespace Assets.Code.View.Injectors
{
	/// <summary>A place in a window that holds a button of type T; the texts set here go to that button.</summary>
	public class TemplatedButtonInjector<T> : MonoBehaviour where T : Gui.Button
	{
		[SerializeField] private T button;

		public T Component => button ?? (button = GetComponentInChildren<T>());

		public string NormalTextId { set { Component.NormalTextId = value; } }

		public string ToggledTextId { set { Component.ToggledTextId = value; } }

		public string DisabledTextId { set { Component.DisabledTextId = value; } }
	}
}
