using System;
using UnityEngine;

namespace Assets.Code.Controllers.Animations
{
	/// <summary>Places the fish in the fishery's water during the catch.</summary>
	public class FishMinigameController : MonoBehaviour
	{
		/// <summary>The water the fish swims in: a fish position, 0 to 1 on each axis, maps onto the water's position and size.</summary>
		[Serializable]
		public class Elements
		{
			public Transform water;

			public Vector3 PointFromFishToWorld(Vector3 point)
			{
				Vector3 origin = water.position, size = water.localScale;
				return new Vector3(origin.x + point.x * size.x, origin.y + point.y * size.y, origin.z + point.z * size.z);
			}
		}

		public Elements elements = new Elements();

		private void Awake()
		{
			elements.water = new GameObject("Water").transform;
			elements.water.SetParent(transform);
		}
	}
}
