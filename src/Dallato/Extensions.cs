/*
 * General helpers over enumerables, lists, strings and game objects.
 */
using System;
using System.Collections.Generic;
using Dallato.Input;
using UnityEngine;

namespace Dallato
{
	public static class Extensions
	{
		public static void ForEach<T>(this IEnumerable<T> items, Action<T> action)
		{
			foreach (var item in items)
				action(item);
		}

		/// <summary>A sorted copy of the list.</summary>
		public static List<T> Sorted<T>(this List<T> list, Comparison<T> comparison)
		{
			// The original list stays as it is; List.Sort is not stable, so equal items may change
			// order.
			var sorted = new List<T>(list);
			sorted.Sort(comparison);
			return sorted;
		}

		public static string GetLockit(this string id)
		{
			return Assets.Code.Utils.Lockit.GetLockit(id);
		}

		public static void SetLayerRecursively(this GameObject gameObject, int layer)
		{
			gameObject.layer = layer;
			// Visits every descendant, depth first.
			foreach (Transform child in gameObject.transform)
				child.gameObject.SetLayerRecursively(layer);
		}

		public static GestureHandlers GetGestureHandlers(this GameObject gameObject)
		{
			return Util.GetGestureHandlers(gameObject);
		}
	}
}
