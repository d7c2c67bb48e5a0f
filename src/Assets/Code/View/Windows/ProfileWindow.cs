/*
 * Builds the profile view. Setup writes the name and level, and treats the profile as the player's
 * own when Achievements is non-null. Only for the player's own profile does it add a row per
 * completed achievement quest and per fishery, each with a claim button, and fill in the counts.
 * ShowCounts refreshes the counts and the fishery claim buttons after claims, and SetActiveFishery
 * marks the active fishery's row.
 */
using System.Linq;
using Assets.Code.Gui;
using Assets.Code.Model.Player;
using Assets.Code.StateMachines.GameStateMachine;
using Assets.Code.View.Elements;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>
	/// The profile: name and level; for the player's own profile also the achievements to claim, a row per fishery (the
	/// active one marked) with its collection claim, and the inbox button.
	/// </summary>
	public class ProfileWindow : Window, ISetupable<ProfileState.Model>
	{
		[SerializeField] private TextContent playerName;
		[SerializeField] private TextContent playerLevel;
		[SerializeField] private TextContent achievementsCount;
		[SerializeField] private TextContent collectionsCount;
		[SerializeField] private GameObject achievements;
		[SerializeField] private GameObject fisheries;
		[SerializeField] private Button inboxButton;
		[SerializeField] private SettingsPanel settingsPanel;

		public OrderedDelegate<string> claimAchievementRewards = new OrderedDelegate<string>();
		public OrderedDelegate<FisheryModel, string> claimedFishCollectionReward = new OrderedDelegate<FisheryModel, string>();
		public OrderedDelegate openInbox = new OrderedDelegate();

		private ProfileState.Model model;

		public SettingsPanel SettingsPanel => settingsPanel;

		protected override void Awake()
		{
			base.Awake();
			inboxButton.clicked += openInbox;
		}

		public void Setup(ProfileState.Model model)
		{
			this.model = model;
			playerName.Text = model.PlayerModel.Profile.Name;
			playerLevel.Text = model.PlayerModel.Profile.Level.ToString();
			bool own = model.Achievements != null;
			foreach (var part in new[] { achievementsCount.gameObject, collectionsCount.gameObject, inboxButton.gameObject })
				part.SetActive(own);
			// Cleared before the early return, so another player's profile shows empty lists.
			Rows.Clear(achievements);
			Rows.Clear(fisheries);
			if (!own)
				return;
			// Rows are named by quest id, which ShowClaimAchievementRewardsAnimation later uses to
			// find and remove them.
			foreach (var quest in Game.Instance.AchievementManager.Quests.Where(q => q.IsCompleted))
				Row(achievements, quest.Id, quest.Id).AddComponent<Button>().clicked += b => claimAchievementRewards.Invoke(quest.Id);
			foreach (var fishery in model.FisheriesModel)
				Row(fisheries, fishery.Id, fishery.TranslationId).AddComponent<Button>().clicked += b => claimedFishCollectionReward.Invoke(fishery, fishery.Id);
			ShowCounts();
		}

		private void ShowCounts()
		{
			achievementsCount.Text = model.Achievements.Amount.ToString();
			collectionsCount.Text = model.FisheriesClaimableCollectionsCountModel.Amount.ToString();
			// All fishery claim buttons share one state: they are enabled while the total
			// claimable count is above zero.
			foreach (Transform row in fisheries.transform)
				row.Find("claim").GetComponent<Button>().SetEnabled(model.FisheriesClaimableCollectionsCountModel.Amount > 0);
		}

		/// <summary>A row named after its id, showing the text of the translation id, with a claim button.</summary>
		private static GameObject Row(GameObject list, string id, string translationId)
		{
			var row = new GameObject(id);
			row.transform.SetParent(list.transform);
			row.AddComponent<LockitTextContent>().Text = translationId;
			var claim = new GameObject("claim");
			claim.transform.SetParent(row.transform);
			// Returns the claim child, so callers add the Button there and ShowCounts finds it by
			// the name "claim".
			return claim;
		}

		private static void Remove(Transform row)
		{
			// Detached first because Destroy takes effect at the end of the frame; detaching keeps
			// Find and the row loops from seeing the row in the meantime.
			row.SetParent(null);
			Destroy(row.gameObject);
		}

		public void SetActiveFishery(FisheryModel fishery)
		{
			foreach (Transform row in fisheries.transform)
				row.GetComponent<LockitTextContent>().ExtraText = row.name == fishery?.Id ? " *" : null;
		}

		public void ShowClaimAchievementRewardsAnimation(string achievementId)
		{
			var row = achievements.transform.Find(achievementId);
			if (row != null)
				Remove(row);
			// Reads the stored model's counts, so it needs an earlier Setup of the player's own
			// profile.
			ShowCounts();
		}

		public void ShowClaimCollectionRewardsAnimation(string collectionId)
		{
			ShowCounts();
		}
	}
}
