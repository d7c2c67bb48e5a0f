/*
 * A clan avatar of the content, known only by its id.
 */
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content
{
	public class ClanAvatarContentModel
	{
		public string Id { get; }

		public ClanAvatarContentModel(ClanAvatarProto proto)
		{
			Id = proto.id;
		}
	}
}
