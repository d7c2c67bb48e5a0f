using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Utils;
using UnityEngine;

namespace Assets.Code
{
	public static class Helper
	{
		public static void OpenURL(string url)
		{
			Application.OpenURL(url);
		}

		public static void QuitApplication()
		{
			Application.Quit();
		}

		/// <summary>Pairs the elements with the models in order; elements left without a model are hidden; then the layout is laid out again.</summary>
		public static void SetupElementsWithModelsNoSetupable<TElement, TModel>(IList<TElement> elements, IEnumerable<TModel> models, Action<TElement, TModel> setup, PackLayout layout = null) where TElement : Component
		{
			var modelList = models.ToList();
			for (int i = 0; i < elements.Count; i++)
			{
				elements[i].gameObject.SetActive(i < modelList.Count);
				if (i < modelList.Count)
					setup(elements[i], modelList[i]);
			}
			if (layout != null)
				layout.Revalidate();
		}

		public static void GC()
		{
			System.GC.Collect();
		}
	}
}
