using System;
using System.Collections.Generic;

namespace Assets.Code.Managers.InAppPurchase
{
	/// <summary>Found before the file-level usings, so it cannot clash with Dallato's ForEach.</summary>
	public static class EnumerableExtensions
	{
		public static void ForEach<T>(this IEnumerable<T> items, Action<T> action)
		{
			foreach (var item in items)
				action(item);
		}
	}
}
