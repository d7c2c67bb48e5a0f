/*
 * Lists the minigame types the game tells apart: default, normal, restart.
 */
namespace Assets.Code.Enums
{
	public enum MinigameType { DEFAULT, NORMAL, RESTART }
}
