namespace Assets.Code.Model.Player
{
	/// <summary>
	/// The minigame's phases: the cast and wait for a bite, the bite waiting for the first reel, the
	/// fight, the fish pulled in (won) or pulling out (lost), an instant catch, a cancel, and the end.
	/// </summary>
	public enum MinigameStatus { WAIT_FOR_CATCH, WAIT_FOR_ACTION, FIGHT, PULL_IN, PULL_OUT, INSTANT_FISHING, CANCELED, FINISHED }
}
