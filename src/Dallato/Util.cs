using Dallato.Input;
using UnityEngine;

namespace Dallato
{
	public static class Util
	{
		/// <summary>The object's gesture handlers, added when it has none yet.</summary>
		public static GestureHandlers GetGestureHandlers(GameObject gameObject)
		{
			return gameObject.GetComponent<GestureHandlers>() ?? gameObject.AddComponent<GestureHandlers>();
		}

		/// <summary>The object's path from the scene root, names joined by slashes.</summary>
		public static string GetFullPath(GameObject gameObject)
		{
			var path = gameObject.name;
			for (var parent = gameObject.transform.parent; parent != null; parent = parent.parent)
				path = parent.name + "/" + path;
			return path;
		}
	}
}
