using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Assets.Code.View.Injectors
{
	/// <summary>Keeps objects that are not used, inactive under its parent, to be taken again instead of made anew.</summary>
	public class Pool
	{
		private readonly Transform parent;
		private readonly Dictionary<GameObject, GameObject> prefabOf = new Dictionary<GameObject, GameObject>();
		private readonly List<GameObject> free = new List<GameObject>();

		public Pool(Transform parent)
		{
			this.parent = parent;
		}

		/// <summary>An object made from the prefab: a free one when there is one (added false), else a new copy (added true).</summary>
		public GameObject Pop(GameObject prefab, out bool added)
		{
			var instance = free.FirstOrDefault(o => o != null && prefabOf[o] == prefab);
			added = instance == null;
			if (added)
			{
				instance = Object.Instantiate(prefab, parent);
				prefabOf[instance] = prefab;
			}
			else
				free.Remove(instance);
			instance.SetActive(true);
			return instance;
		}

		public void Push(GameObject instance)
		{
			instance.SetActive(false);
			instance.transform.SetParent(parent);
			if (prefabOf.ContainsKey(instance))
				free.Add(instance);
		}
	}
}
