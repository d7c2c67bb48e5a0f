using System;
using System.Collections.Generic;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>
	/// A list of elements, each made from a prefab and set up with its model. The objects of new
	/// elements are made when the list is told it changed (their OnCreated handlers run then), and each
	/// element is placed below the one before by its size.
	/// </summary>
	public class VirtualElementGroup : MonoBehaviour
	{
		public class Element
		{
			internal GameObject prefab;
			internal Action<GameObject> setup;
			internal GameObject instance;

			public OrderedDelegate<VirtualElementGroup, Element, GameObject> OnCreated = new OrderedDelegate<VirtualElementGroup, Element, GameObject>();

			/// <summary>The element's height; none places the next element at the same height.</summary>
			public Func<Element, float> GetSizeAlgorithm;
		}

		private readonly List<Element> elements = new List<Element>();

		/// <summary>An element per model; configure is given each model and its element before any object is made.</summary>
		public void AddWithSetupable<TElement, TModel>(TElement prefab, IEnumerable<TModel> models, Action<TModel, Element> configure) where TElement : Component, ISetupable<TModel>
		{
			foreach (var model in models)
				configure(model, Add(prefab, model));
		}

		/// <summary>One element; init is given its component once the object is made.</summary>
		public void AddWithSetupableAndInit<TElement, TModel>(TElement prefab, TModel model, Action<TElement> init) where TElement : Component, ISetupable<TModel>
		{
			Add(prefab, model).OnCreated.Add((group, element, instance) => init(instance.GetComponent<TElement>()));
		}

		private Element Add<TElement, TModel>(TElement prefab, TModel model) where TElement : Component, ISetupable<TModel>
		{
			var element = new Element { prefab = prefab.gameObject, setup = instance => instance.GetComponent<TElement>().Setup(model) };
			elements.Add(element);
			return element;
		}

		/// <summary>A size algorithm that measures the element's object.</summary>
		public Func<Element, float> GetSizeFromInstance(Func<GameObject, float> measure)
		{
			return element => measure(element.instance);
		}

		public void NotifyElementListChanged()
		{
			var offset = 0f;
			for (var i = 0; i < elements.Count; i++)
			{
				var element = elements[i];
				if (element.instance == null)
				{
					element.instance = Instantiate(element.prefab, transform);
					element.instance.name = i.ToString();
					element.setup(element.instance);
					element.OnCreated.Invoke(this, element, element.instance);
				}
				element.instance.transform.localPosition = new Vector3(0, -offset, 0);
				offset += element.GetSizeAlgorithm == null ? 0 : element.GetSizeAlgorithm(element);
			}
		}

		public void Clear()
		{
			foreach (var element in elements)
				if (element.instance != null)
				{
					element.instance.transform.SetParent(null);
					Destroy(element.instance);
				}
			elements.Clear();
		}
	}
}
