/*
 * Sends Hello on each resume and lets the inherited CheckVersion take the reply. This class
 * supplies the version test, read from isVersionCurrent, and the routing for a current version.
 */
using Assets.Code.Managers.Analytics;
using Assets.Code.Model.Proto;
using Assets.Code.ServerCommand;

namespace Assets.Code.StateMachines.GameStateMachine
{
	/// <summary>
	/// First handshake with the server: sends the client version, then routes to demo, Zenvalor or
	/// normal login.
	/// </summary>
	public class HelloState : CheckVersionState<HelloReply>
	{
		protected override void OnResumeState()
		{
			base.OnResumeState();

			UnityEngine.Debug.Log("Server index " + Config.ConfigIndex);
			// An auth id is asked for only when none is stored yet.
			bool needsAuthId = Game.NativeManager.GetAuthId() == null;
			Game.ConnectionManager.SendDataAndRegister<Hello, HelloReply>(
				new Hello
				{
					versionCode = Utils.Native.VersionCode,
					osType = Game.NativeManager.OperatingSystemType,
					needsAuthId = needsAuthId
				},
				CheckVersion);
		}

		protected override bool IsVersionCurrent(HelloReply helloReply)
		{
			return helloReply.isVersionCurrent;
		}

		protected override void OnVersionCurrent(HelloReply helloReply)
		{
			// The returned auth id is stored only when the reply marks it as specified.
			if (helloReply.authIdSpecified)
				Game.NativeManager.SetAuthId(helloReply.authId);
			Game.AnalyticsManager.LogStartingEvent(StartingEvent.HelloFinished);

			Game.DemoManager.SetReviewVersion(helloReply.isReviewVersion);
			// Demo takes precedence over the IsZenvalor platform check.
			if (Game.DemoManager.IsActive)
				ChangeStateAndRemoveMeFromHistory<DemoState>();
			else if (PlatformHelper.IsZenvalor)
				ChangeStateAndRemoveMeFromHistory<ZenvalorLoginState>();
			else
				ChangeStateAndRemoveMeFromHistory<LoginState>();
		}
	}
}
