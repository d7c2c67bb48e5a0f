/*
 * The two kinds of quest: fishery story quests and achievements.
 */
namespace Assets.Code.Model.Quest
{
	public enum QuestType { STORY, ACHIEVEMENT }
}
