/*
 * A clan board message copied from its proto; the empty constructor leaves everything at defaults,
 * and only Text can be set later.
 */
using Assets.Code.Model.Proto;

namespace Assets.Code.Model
{
	public class ClanBoardMessageModel
	{
		public long Id { get; }
		public string AuthorId { get; }
		public string AuthorName { get; }
		public string Text { get; set; }

		public ClanBoardMessageModel()
		{
		}

		public ClanBoardMessageModel(ClanBoardMsg message)
		{
			Id = message.id;
			AuthorId = message.authorId;
			AuthorName = message.authorName;
			Text = message.text;
		}
	}
}
