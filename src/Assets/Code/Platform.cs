/*
 * Bit flags: Unity can be combined with a publisher flag.
 */
namespace Assets.Code
{
	[System.Flags] public enum Platform { Unity = 1, Android = 2, iOS = 4, Bazaar = 8, ZenvalorAndroid = 16, ZenvalorIOS = 32 }
}
