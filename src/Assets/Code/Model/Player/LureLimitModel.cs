using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Player
{
	/// <summary>The lure's fishing cap: a capped lure cannot fish until the cap resets.</summary>
	public class LureLimitModel
	{
		public bool Usable { get; private set; }

		public void Update(FishingCap cap)
		{
			Usable = cap == null || !cap.capped;
		}
	}
}
