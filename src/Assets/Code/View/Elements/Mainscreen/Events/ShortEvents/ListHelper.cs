using System.Collections.Generic;
using System.Linq;

namespace Assets.Code.View.Elements.Mainscreen.Events.ShortEvents
{
	public static class ListHelper
	{
		/// <summary>The first count elements, or all of them when there are fewer.</summary>
		public static List<T> GetFirstElements<T>(List<T> list, int count)
		{
			return list.Take(count).ToList();
		}
	}
}
