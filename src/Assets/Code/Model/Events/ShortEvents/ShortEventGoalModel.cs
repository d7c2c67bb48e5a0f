/*
 * Fills a short event goal's id, description id, score and target from its progress proto.
 */
using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Events.ShortEvents
{
	public class ShortEventGoalModel : EventGoalModel
	{
		public ShortEventGoalModel(EventGoalProgress proto)
		{
			Id = proto.id;
			DescriptionId = proto.descriptionId;
			Score = proto.score;
			Target = proto.target;
		}
	}
}
