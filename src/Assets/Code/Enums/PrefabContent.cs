using UnityEngine;

namespace Assets.Code.Enums
{
	/// <summary>Holds one prefab instance as its child, replacing the one before.</summary>
	public class PrefabContent : MonoBehaviour
	{
		private GameObject instance;

		public void SetPrefabInstance(GameObject prefabInstance)
		{
			if (instance != null && instance != prefabInstance)
				Destroy(instance);
			instance = prefabInstance;
			instance.transform.SetParent(transform);
		}
	}
}
