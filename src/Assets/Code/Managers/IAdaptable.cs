namespace Assets.Code.Managers
{
	/// <summary>What an adapter tunes: the level, how many decisions in a row kept it, and how the level last moved.</summary>
	public interface IAdaptable<T>
	{
		T Level { get; set; }
		int Stability { get; set; }
		int Flickering { get; set; }
		bool LastMoveWasDown { get; set; }
	}
}
