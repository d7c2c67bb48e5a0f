using UnityEngine;

namespace Dallato.Input.Events
{
	/// <summary>What is known of a gesture: the object it is on.</summary>
	public class GestureInfo
	{
		public GameObject Target;
	}

	public class TouchDownInfo : GestureInfo
	{
	}

	public class TapInfo : GestureInfo
	{
	}

	public class LongPressInfo : GestureInfo
	{
	}
}
