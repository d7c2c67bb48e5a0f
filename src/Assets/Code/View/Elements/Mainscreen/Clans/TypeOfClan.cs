namespace Assets.Code.View.Elements.Mainscreen.Clans
{
	/// <summary>Mirrors the proto ClanType value for value.</summary>
	public enum TypeOfClan { Open, InviteOnly, Closed }
}
