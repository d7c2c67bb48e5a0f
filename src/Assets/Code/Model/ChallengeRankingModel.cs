/*
 * Keeps a challenge's latest ranking. Update sets all four values in one call, so they always come
 * from the same call. Before the first Update, Entries is an empty list and the other three are
 * null.
 */
using System.Collections.Generic;
using Assets.Code.Model.Content;

namespace Assets.Code.Model
{
	/// <summary>The challenge's standings, the player's own row (when listed) and best catch, and the challenge's content.</summary>
	public class ChallengeRankingModel
	{
		public List<ChallengeRankingEntryModel> Entries { get; private set; } = new List<ChallengeRankingEntryModel>();
		public ChallengeRankingEntryModel OwnEntry { get; private set; }
		public ChallengeRecordModel PlayerRecord { get; private set; }
		public ChallengeContentModel ChallengeContentModel { get; private set; }

		/// <summary>
		/// The list passed in is stored as it is rather than copied, so later changes to it show in
		/// Entries.
		/// </summary>
		public void Update(List<ChallengeRankingEntryModel> entries, ChallengeRankingEntryModel ownEntry, ChallengeRecordModel playerRecord, ChallengeContentModel challengeContentModel)
		{
			Entries = entries;
			OwnEntry = ownEntry;
			PlayerRecord = playerRecord;
			ChallengeContentModel = challengeContentModel;
		}
	}
}
