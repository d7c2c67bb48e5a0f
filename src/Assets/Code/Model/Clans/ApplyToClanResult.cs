namespace Assets.Code.Model.Clans
{
	/// <summary>Mirrors ApplyToClanReply.Status value for value.</summary>
	public enum ApplyToClanResult { Ok, Joined, AlreadyInClan, AlreadyApplied, ClanFull, NotEnoughTrophies, ClanClosed, ClanNotFound }
}
