using Assets.Code.View.Elements;
using UnityEngine;

namespace Assets.Code.Gui
{
	/// <summary>A place in a window that holds a player level element.</summary>
	public class PlayerLevelElementInjector : MonoBehaviour
	{
		[SerializeField] private PlayerLevelElement element;

		public PlayerLevelElement Component => element ?? (element = GetComponentInChildren<PlayerLevelElement>());
	}
}
