/*
 * Lists quality levels from fastest to fantastic; LiveContent casts proto levels to it.
 */
namespace Assets.Code.Enums
{
	public enum QualityLevel { FASTEST, FAST, SIMPLE, GOOD, BEAUTIFUL, FANTASTIC }
}
