// The progress requests: inbox, tutorial, story quests, achievements and fish collections; the messages the server settings
// ask for after login; and the demo's reply files, written from this server's answers.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Proto.Content;
using ProtoBuf;

namespace Server
{
	public static partial class Handlers
	{
		static partial void RegisterProgress(GameServer server)
		{
			server.On<InboxOpenedRequest>((session, request) =>
			{
				var reply = new InboxOpenedReply();
				reply.messagesToShow.AddRange(session.Player.Inbox);
				session.Player.UnreadInbox = 0;
				return new IExtensible[] { session.Player.ToPlayerInfo(), reply };
			});
			server.On<SkipTutorialRequest>((session, request) =>
			{
				session.Player.TutorialFinished = true;
				return new IExtensible[] { session.Player.ToPlayerInfo(), new SkipTutorialReply() };
			});
			server.On<ClaimFrontendTutorialMinistepRequest>((session, request) =>
			{
				session.Player.Ministeps.Add(request.ministep);
				// Opening the first booster is the tutorial's last step.
				session.Player.TutorialFinished |= request.ministep == "booster_open";
				return new IExtensible[] { session.Player.ToPlayerInfo(), new ClaimFrontendTutorialMinistepReply() };
			});
			server.On<ConfirmStoryQuestRequest>((session, request) => ClaimStoryQuest(session.Player, new List<IExtensible>()));
			server.On<ForceFinishStoryQuest>((session, request) =>
			{
				var completed = session.Player.CompleteStoryQuest();
				return ClaimStoryQuest(session.Player, completed == null ? new List<IExtensible>() : new List<IExtensible> { completed });
			});
			server.On<ClaimAchievementRequest>((session, request) =>
			{
				var p = session.Player;
				Quest quest;
				bool claimable = p.Achievements.TryGetValue(request.achievementId ?? "", out quest) && quest.completed && p.ClaimedAchievements.Add(quest.id);
				return new IExtensible[] { new ClaimAchievementReply { reward = claimable ? p.Reward(new RewardProto { hardCurrency = 5 }) : null }, p.ToPlayerInfo() };
			});
			server.On<ClaimFishCollectionRequest>((session, request) =>
			{
				var p = session.Player;
				bool claimable = p.Collections.Remove(request.fisheryId ?? "") && p.ClaimedCollections.Add(request.fisheryId);
				return new IExtensible[] { new ClaimFishCollectionReply { reward = claimable ? p.Reward(new RewardProto { softCurrency = 500 }) : null }, p.ToPlayerInfo() };
			});
		}

		private static List<IExtensible> ClaimStoryQuest(World.Player p, List<IExtensible> replies)
		{
			bool claimed = p.ClaimStoryQuest();
			replies.Add(p.ToPlayerInfo());
			replies.Add(new ConfirmStoryQuestReply { result = claimed, reward = claimed ? p.Reward(new RewardProto { softCurrency = 100 }) : null });
			return replies;
		}

		/// <summary>The messages the server settings' words ask for, each sent to a player once, after login.</summary>
		private static readonly Dictionary<string, Func<World.Player, IExtensible>> settingPushes = new Dictionary<string, Func<World.Player, IExtensible>>
		{
			{ "playerchanges", p => new ShowPlayerChangesMessage { gearLevel = 2, reward = p.Reward(new RewardProto { hardCurrency = 10 }) } },
			{ "namechange", p => new NameChangePossibilityUpdate() },
			{ "unlock", p => new UnlockedFeatureMessage { feature = LockedFeatureType.CHAMPIONSHIP } },
			{ "newcontent", p => new NewContentNotificationMessage() },
			{ "newcontentforced", p => new NewContentNotificationMessage { isRestartForced = true } },
			{ "rateus", p => new RateUsMessage() },
		};

		static partial void MyProfileSettingPushes(Session session, MyProfileReply reply, List<IExtensible> before)
		{
			before.AddRange(settingPushes.Where(s => World.Setting(s.Key) && session.Player.SettingPushesSent.Add(s.Key)).Select(s => s.Value(session.Player)));
		}

		/// <summary>Writes the demo's files into a Resources folder, as this server answers: demo/ the replies (named after their
		/// types), and the content model and the lockit (DemoState reads these two from the folder itself).</summary>
		public static void WriteDemo(string dir)
		{
			using (var server = new GameServer())
			using (var client = new TcpClient())
			{
				server.Start();
				client.Connect(IPAddress.Loopback, server.Port);
				client.ReceiveTimeout = 2000;
				var stream = client.GetStream();
				Directory.CreateDirectory(Path.Combine(dir, "demo"));
				void Write(string name, object message) => File.WriteAllBytes(Path.Combine(dir, name + ".bytes"), ProtoUtils.EncodeMessage(message));
				IExtensible Ask(IExtensible request, Type replyType)
				{
					ProtoUtils.WriteMessage(stream, request);
					try
					{
						for (var message = ProtoUtils.ReadMessage(stream); ; message = ProtoUtils.ReadMessage(stream))
							if (message.GetType() == replyType)
								return message;
					}
					catch (IOException)
					{
						return null;
					}
				}
				var login = (LoginReply)Ask(new LoginRequest { authId = "demo", language = "en", requestLockits = true }, typeof(LoginReply));
				File.WriteAllBytes(Path.Combine(dir, "model.bytes"), login.model);
				var lockit = new LockitModel();
				lockit.languages.AddRange(login.lockits);
				Write("lockit", lockit);
				login.model = null;
				login.lockits.Clear();
				Write("demo/" + nameof(LoginReply), login);
				foreach (var request in new IExtensible[] { new MyProfileRequest(), new ClanEventsRequest(), new ChallengeStatusRequest(), new ChallengeRankingRequest(), new ClaimRodoRequest(), new ReportLoadingTimeRequest() })
				{
					var replyType = request.GetType().Assembly.GetType(request.GetType().FullName.Replace("Request", "Reply"));
					Write("demo/" + replyType.Name, Ask(request, replyType) ?? Activator.CreateInstance(replyType));
				}
			}
		}
	}
}
