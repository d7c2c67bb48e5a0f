namespace Assets.Code.Model.Clans
{
	/// <summary>Mirrors the proto ClanChestStatus value for value.</summary>
	public enum ClanChestStatus { Approaching, Available, Opened }
}
