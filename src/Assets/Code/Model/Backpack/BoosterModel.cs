namespace Assets.Code.Model.Backpack
{
	/// <summary>Unopened boosters of one kind in the backpack.</summary>
	public class BoosterModel : BaseUpdatableModel
	{
		private int amount;

		public BoosterModel(string id)
		{
			Id = id;
		}

		public string Id { get; private set; }

		public int Amount
		{
			get { return amount; }
			set { UpdateValue(ref amount, value); }
		}
	}
}
