using System;
using System.Collections.Generic;

namespace Assets.Code.Model
{
	/// <summary>A model that tells its watchers when one of its values changes.</summary>
	public abstract class BaseUpdatableModel
	{
		public event Action update;

		protected void UpdateValue<T>(ref T field, T value)
		{
			if (EqualityComparer<T>.Default.Equals(field, value))
				return;
			field = value;
			update?.Invoke();
		}
	}
}
