using UnityEngine;

namespace Assets.Code.View.Tutorial
{
	public static class TutorialElementHelper
	{
		private static readonly PositionMode[,] MODES =
		{
			{ PositionMode.LeftBottom, PositionMode.MiddleBottom, PositionMode.RightBottom },
			{ PositionMode.MiddleLeft, PositionMode.MiddleBottom, PositionMode.MiddleRight },
			{ PositionMode.LeftTop, PositionMode.MiddleTop, PositionMode.RightTop },
		};

		/// <summary>
		/// Which third of the screen, across and up, the element sits in (its position summed up
		/// its parents, the screen centred on the origin); the centre counts as the middle bottom.
		/// </summary>
		public static PositionMode AutoChoosePosition(GameObject element)
		{
			float x = 0, y = 0;
			for (var t = element.transform; t != null; t = t.parent)
			{
				x += t.localPosition.x;
				y += t.localPosition.y;
			}
			int column = x < -Screen.width / 6f ? 0 : x > Screen.width / 6f ? 2 : 1;
			int row = y < -Screen.height / 6f ? 0 : y > Screen.height / 6f ? 2 : 1;
			return MODES[row, column];
		}
	}
}
