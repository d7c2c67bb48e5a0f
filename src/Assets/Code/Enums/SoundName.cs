/*
 * Lists the named sounds widgets play, such as a button press.
 */
namespace Assets.Code.Enums
{
	public enum SoundName { PRESS_BUTTON_2, SOUND_FISH_LINE_ALARM, FAIL_WINDOW, SWOOSH_1 }
}
