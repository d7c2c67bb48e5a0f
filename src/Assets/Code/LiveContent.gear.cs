using System.Linq;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code
{
	public static partial class LiveContent
	{
		public static RodProto GetRod(string id) => Model.rods.FirstOrDefault(p => p.id == id);

		public static RodPropertyProto GetRodProperty(string id) => Model.rodProperties.FirstOrDefault(p => p.id == id);

		public static ExtendedGearProto GetExtendedGear(string id) => Model.extendedGears.FirstOrDefault(p => p.id == id);

		public static ExtendedGearPerkProto GetExtendedGearPerk(string id) => Model.extendedGearPerks.FirstOrDefault(p => p.id == id);
	}
}
