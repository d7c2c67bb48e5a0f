using Assets.Code.Managers.Network;
using UnityEngine;

namespace Assets.Code.Managers
{
	/// <summary>
	/// The offline demo shown to store reviewers: active when the server calls this version a
	/// review version and the player has not chosen the full game. Its processors answer the
	/// requests from bundled replies.
	/// </summary>
	public class DemoManager : AbstractGameManager
	{
		private const string ACTIVATE_DEMO_KEY = "activateDemo";

		private bool isReviewVersion;

		public bool IsActive => isReviewVersion && PlayerPrefs.GetInt(ACTIVATE_DEMO_KEY, 1) != 0;

		public DemoProcessor Processor { get; private set; }

		/// <summary>Whether the first-fish hint is still to be shown in this session.</summary>
		public bool ShowHint { get; set; } = true;

		/// <summary>Development builds carry the stub editor's processors.</summary>
		public override void OnCreated()
		{
			base.OnCreated();
			if (!Config.ProductionEnvironment)
				gameObject.AddComponent<StubNewContentProcessor>();
		}

		public void SetReviewVersion(bool isReviewVersion)
		{
			this.isReviewVersion = isReviewVersion;
			if (IsActive && Processor == null)
			{
				Processor = gameObject.AddComponent<DemoProcessor>();
				gameObject.AddComponent<MinigameProcessor>();
			}
		}

		public void SaveActivateDemoPreference(bool activate)
		{
			PlayerPrefs.SetInt(ACTIVATE_DEMO_KEY, activate ? 1 : 0);
			PlayerPrefs.Save();
		}
	}
}
