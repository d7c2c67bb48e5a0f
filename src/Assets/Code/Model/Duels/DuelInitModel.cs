using System.Collections.Generic;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;

namespace Assets.Code.Model.Duels
{
	/// <summary>The fish offered when a duel is set up; TimeToChoose is the timestamp the choice closes at.</summary>
	public class DuelInitModel
	{
		public DuelInitModel(SelectDuelFishMessage proto)
		{
			Fish = proto.fish.ConvertAll(f => new DuelFishModel(f));
			TimeToChoose = Timer.TimeFromStart + proto.timeToChoose;
		}

		public List<DuelFishModel> Fish { get; private set; }

		public float TimeToChoose { get; private set; }
	}
}
