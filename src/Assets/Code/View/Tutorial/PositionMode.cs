/*
 * Names the screen spots a tutorial element can be anchored to.
 */
namespace Assets.Code.View.Tutorial
{
	public enum PositionMode { LeftBottom, RightBottom, LeftTop, RightTop, MiddleTop, MiddleBottom, MiddleLeft, MiddleRight, LeftBottomSide, RightBottomSide, LeftTopSide, RightTopSide }
}
