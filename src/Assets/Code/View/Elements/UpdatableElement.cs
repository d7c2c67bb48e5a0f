using Assets.Code.Model;
using UnityEngine;

namespace Assets.Code.View.Elements
{
	/// <summary>An element that shows a model and shows it again whenever the model changes.</summary>
	public abstract class UpdatableElement<T> : MonoBehaviour where T : BaseUpdatableModel
	{
		protected T model;
		private T watched;

		public void Setup(T model)
		{
			if (watched != null)
				watched.update -= OnUpdate;
			this.model = watched = model;
			if (model == null)
				return;
			model.update += OnUpdate;
			OnModelUpdated(true);
		}

		private void OnUpdate()
		{
			OnModelUpdated(false);
		}

		protected abstract void OnModelUpdated(bool firstTime);

		protected virtual void OnDestroy()
		{
			if (watched != null)
				watched.update -= OnUpdate;
		}
	}
}
