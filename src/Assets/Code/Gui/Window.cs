using System;
using Assets.Code.Model.Content.Fish;
using Assets.Code.StateMachines.CoreStateMachine;
using UnityEngine;

namespace Assets.Code.Gui
{
	/// <summary>
	/// The view of a window state. A window reports its close and back buttons; its state decides
	/// what they do.
	/// </summary>
	public class Window : MonoBehaviour
	{
		public event Action closeClicked;

		public event Action backClicked;

		public event Action<FishContentModel> fishTapped;

		public virtual WindowLayer Layer => WindowLayer.WINDOW;

		protected virtual void Awake()
		{
		}

		protected virtual void OnEnable()
		{
		}

		protected virtual void OnDestroy()
		{
		}

		public virtual void Open()
		{
			gameObject.SetActive(true);
		}

		public virtual void Close()
		{
			OnCloseButtonClicked();
		}

		protected void OnCloseButtonClicked()
		{
			closeClicked?.Invoke();
		}

		protected void OnBackButtonClicked()
		{
			backClicked?.Invoke();
		}

		public void OnFishTapped(FishContentModel fish)
		{
			fishTapped?.Invoke(fish);
		}
	}
}
