using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Managers;
using Assets.Code.StateMachines.CoreStateMachine;
using UnityEngine;

namespace Assets.Code.Gui
{
	/// <summary>
	/// Opens and closes the windows of the states, keeps them in order (by layer, then in the order
	/// they opened, the last one on top) and shows the throbber while the game waits.
	/// </summary>
	public class WindowManager : AbstractGameManager
	{
		private readonly List<Window> windows = new List<Window>();
		private bool sortScheduled;
		private Transform root;
		private GameObject throbber;

		public event Action preloaded;

		public bool IsThrobberShown => throbber.activeSelf;

		public IEnumerable<Window> Windows => windows.Where(w => w != null).OrderBy(w => w.transform.GetSiblingIndex());

		/// <summary>The window seen on top: the last active one of the highest layer.</summary>
		public Window TopWindow => Windows.LastOrDefault(w => w.gameObject.activeInHierarchy);

		public override void SetupWithGame(Game game)
		{
			base.SetupWithGame(game);
			root = new GameObject("Windows").transform;
			root.SetParent(transform);
			throbber = new GameObject("Throbber");
			throbber.transform.SetParent(transform);
			throbber.SetActive(false);
		}

		public T OpenWindow<T>() where T : Window
		{
			var window = Instantiate(Resources.Load<T>(typeof(T).Name), root);
			window.name = typeof(T).Name;
			windows.Add(window);
			SortWindows();
			window.Open();
			return window;
		}

		public void CloseWindow(Window window)
		{
			windows.Remove(window);
			if (window != null)
				Destroy(window.gameObject);
		}

		public void ShowThrobber()
		{
			throbber.SetActive(true);
		}

		public void HideThrobber()
		{
			throbber.SetActive(false);
		}

		public void ScheduleSortWindows(WindowLayer layer)
		{
			sortScheduled = true;
		}

		public void OnMainscreenLoaded()
		{
			preloaded?.Invoke();
		}

		private void LateUpdate()
		{
			if (sortScheduled)
				SortWindows();
			sortScheduled = false;
		}

		/// <summary>Windows of a layer stay in the order they opened, above every lower layer.</summary>
		private void SortWindows()
		{
			windows.RemoveAll(w => w == null);
			int index = 0;
			foreach (var window in windows.OrderBy(w => w.Layer))
				window.transform.SetSiblingIndex(index++);
		}
	}
}
