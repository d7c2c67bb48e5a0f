using UnityEngine;

namespace Dallato
{
	/// <summary>A visible element of the interface.</summary>
	public class Widget : MonoBehaviour
	{
	}
}
