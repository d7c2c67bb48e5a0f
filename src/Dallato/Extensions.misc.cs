using Dallato.Input;
using UnityEngine;

namespace Dallato
{
	public static partial class Extensions
	{
		public static GestureHandlers GetGestureHandlers(this GameObject gameObject)
		{
			return Util.GetGestureHandlers(gameObject);
		}
	}
}
