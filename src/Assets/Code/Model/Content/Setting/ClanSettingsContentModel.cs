using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content.Setting
{
	public class ClanSettingsContentModel
	{
		/// <summary>Seconds after a card request becomes possible again before the player is reminded.</summary>
		public int CardRequestReminderTime { get; }
		public int MaxMembers { get; }
		public int RequiredTrophiesStep { get; }

		public ClanSettingsContentModel(ClanSettingsProto proto)
		{
			CardRequestReminderTime = proto.cardRequestReminderTime;
			MaxMembers = proto.maxMembers;
			RequiredTrophiesStep = proto.requiredTrophiesStep;
		}
	}
}
