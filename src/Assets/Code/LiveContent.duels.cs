using System.Linq;
using Assets.Code.Model.Content;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code
{
	public static partial class LiveContent
	{
		public static TimedBoosterContentModel GetTimedBooster(string id) => Find(Index(Model.timedBoosters, p => new TimedBoosterContentModel(p), p => p.id), id);

		public static BuffProto GetBuff(string id) => Model.buffs.FirstOrDefault(p => p.id == id);
	}
}
