/*
 * Base goal state that subclasses set from their protos through protected setters.
 */
namespace Assets.Code.Model.Events
{
	public abstract class EventGoalModel
	{
		public string Id { get; protected set; }
		public string DescriptionId { get; protected set; }
		public double Score { get; protected set; }
		public double Target { get; protected set; }

		/// <summary>
		/// Equal values count as done: 100 of 100 completes.
		/// </summary>
		public bool IsCompleted => Score >= Target;
	}
}
