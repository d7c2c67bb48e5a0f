/*
 * The resource kinds a single price can be paid in.
 */
namespace Assets.Code.Model.Content.Price
{
	public enum ResourceType { HARD_CURRENCY, SOFT_CURRENCY }
}
