using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model
{
	/// <summary>An entry of the clan wall; a plain one is a chat message.</summary>
	public class ClanWallMessage
	{
		public long Order { get; }
		public PlayerProfileModel Author { get; }
		public string Text { get; }
		public int Likes { get; }

		public ClanWallMessage(long order, PlayerGeneralInfo author, string text, int likes)
		{
			Order = order;
			Author = new PlayerProfileModel(author);
			Text = text;
			Likes = likes;
		}
	}
}
