namespace Assets.Code.Model.Content.Item.Lure
{
	/// <summary>In the order of the content's RarityEnumProto, so that a proto value casts to it.</summary>
	public enum LureRarity { COMMON, RARE, EPIC, LEGENDARY }
}
