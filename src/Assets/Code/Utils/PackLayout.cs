using UnityEngine;

namespace Assets.Code.Utils
{
	/// <summary>Lines up the active children one after another, spacing apart, with no gaps for hidden ones.</summary>
	public class PackLayout : MonoBehaviour
	{
		[SerializeField] private Vector3 spacing = new Vector3(1, 0, 0);

		public void Revalidate()
		{
			var position = new Vector3(0, 0, 0);
			foreach (Transform child in transform)
			{
				if (!child.gameObject.activeSelf)
					continue;
				child.localPosition = position;
				position = new Vector3(position.x + spacing.x, position.y + spacing.y, position.z + spacing.z);
			}
		}
	}
}
