using UnityEngine;

namespace Assets.Code.Gui
{
	/// <summary>A quad showing a material.</summary>
	public class QuadContent : MonoBehaviour
	{
		public Material Material { get; set; }
	}
}
