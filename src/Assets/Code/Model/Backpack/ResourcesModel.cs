using System.Collections.Generic;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Backpack
{
	/// <summary>The player's currencies; each keeps its model, so views follow its changes.</summary>
	public class ResourcesModel
	{
		public ResourceModel HardCurrency { get; } = new ResourceModel();

		public ResourceModel SoftCurrency { get; } = new ResourceModel();

		public void Update(IEnumerable<Resource> protos)
		{
			foreach (var proto in protos)
				(proto.type == ResourceTypeEnumProto.HARD_CURRENCY ? HardCurrency : SoftCurrency).Amount = proto.amount;
		}
	}
}
