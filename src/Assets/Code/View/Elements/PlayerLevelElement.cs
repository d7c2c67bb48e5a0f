/*
 * Shows a level as text; it changes only when Setup is called again.
 */
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements
{
	public class PlayerLevelElement : MonoBehaviour
	{
		[SerializeField] private TextContent levelText;

		public void Setup(int level)
		{
			levelText.Text = level.ToString();
		}
	}
}
