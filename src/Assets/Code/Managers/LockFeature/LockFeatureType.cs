/*
 * The lockable features; a value's name is the text used to look up its content and to parse
 * unlock messages.
 */
namespace Assets.Code.Managers.LockFeature
{
	public enum LockFeatureType { CHAMPIONSHIP }
}
