using System.Collections.Generic;
using Assets.Code.Model.Quest;

namespace Assets.Code.Managers
{
	public partial class AchievementManager
	{
		/// <summary>The achievements the player info reported and the player has not claimed.</summary>
		public IEnumerable<AchievementQuestModel> Quests => quests.Values;
	}
}
