namespace Assets.Code.StateMachines
{
	public static class Prioritizer
	{
		/// <summary>Handler priorities: a higher one runs first.</summary>
		public enum Priority { LOW = 0, MEDIUM = 100, HIGH = 200 }
	}
}
