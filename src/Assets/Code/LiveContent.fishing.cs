using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Content;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code
{
	public static partial class LiveContent
	{
		internal static FisheryProto GetFisheryProto(string id) => Model.fisheries.First(p => p.id == id);

		public static MinigameComboProto MinigameCombo => Model.minigameCombo;

		public static List<DuelChatItemContentModel> DuelChatItems => Cached(() => Model.duelChats.Select(p => new DuelChatItemContentModel(p)).ToList());
	}
}
