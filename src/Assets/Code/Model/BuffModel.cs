using Assets.Code.Model.Proto;
using Assets.Code.Model.Proto.Content;
using Dallato;

namespace Assets.Code.Model
{
	/// <summary>A buff the player owns and how many are left. Two models of the same buff are equal.</summary>
	public class BuffModel
	{
		public OrderedDelegate changed = new OrderedDelegate();

		public BuffModel(Buff proto)
		{
			Content = LiveContent.GetBuff(proto.id);
			Amount = proto.amount;
		}

		public BuffProto Content { get; private set; }

		public string Id
		{
			get { return Content.id; }
		}

		public int Order
		{
			get { return Content.order; }
		}

		public int Amount { get; set; }

		public override bool Equals(object obj)
		{
			return obj is BuffModel && ((BuffModel)obj).Id == Id;
		}

		public override int GetHashCode()
		{
			return Id.GetHashCode();
		}
	}
}
