/*
 * Exposes the injected button's click as a parameterless event; one subscription, made when the
 * first handler is added, forwards to all handlers.
 */
using System;
using Assets.Code.View.Injectors;

namespace Assets.Code.Gui
{
	public class ButtonInjector : TemplatedButtonInjector<Button>
	{
		private bool subscribed;
		private event Action onClicked;

		public event Action clicked
		{
			add
			{
				if (!subscribed)
					Component.clicked += button => onClicked?.Invoke();
				subscribed = true;
				onClicked += value;
			}
			remove { onClicked -= value; }
		}
	}
}
