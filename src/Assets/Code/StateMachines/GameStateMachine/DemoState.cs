/*
 * Starts demo mode. Once the demo processor is ready, the connection manager switches to stub
 * requests handled by the demo manager's request processors, and a login request is sent. The
 * login reply starts loading localization and content from files supplied by the processor. After
 * the content is set up, the player is built from the same login reply and this state is replaced
 * by WaitForAssetsState, which is kept out of history.
 */
using System.Runtime.CompilerServices;
using Assets.Code.Managers;
using Assets.Code.Managers.Network;
using Assets.Code.Model.Proto;
using Assets.Code.StateMachines.WindowState;
using Assets.Code.Utils;
using Assets.Code.View.Windows;
using UnityEngine;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class DemoState : WindowState<DemoState, DemoWindow>
	{
		protected override void OnResumeState()
		{
			base.OnResumeState();
			// This covers both cases: if the processor is already ready it continues now, and
			// otherwise it continues when the processor raises ready.
			if (Game.DemoManager.Processor.IsReady)
			{
				OnReady();
			}
			else
			{
				Game.DemoManager.Processor.ready += OnReady;
			}
		}

		private void OnReady()
		{
			Game.ConnectionManager.EnableStubRequests(true);
			Game.ConnectionManager.AddRequestProcessors(Game.DemoManager.GetComponents<RequestProcessor>());
			Game.ConnectionManager.SendDataAndRegister<LoginRequest, LoginReply>(new LoginRequest(), OnLoginReply);
		}

		private void OnLoginReply(LoginReply reply)
		{
			LoadLockit();
			// Both file loads start together. Only the content callback moves on to the next
			// state, so the move does not wait for localization.
			LoadContent(reply);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void LoadContent(LoginReply reply)
		{
			Debug.Log("DemoState::LoadContent");
			Game.DemoManager.Processor.GetFile("model", data =>
			{
				Game.ContentManager.SetupWithContentData(data);
				AfterContentUpdate(reply);
			});
		}

		private void AfterContentUpdate(LoginReply loginReply)
		{
			Game.PlayerManager.OnLoginReply(loginReply);
			Game.PlayerManager.ApplyLoginReply();

			ChangeStateAndRemoveMeFromHistory<WaitForAssetsState>();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void LoadLockit()
		{
			Debug.Log("DemoState::LoadLockit");
			Game.DemoManager.Processor.GetFile("lockit", data =>
			{
				var reply = data.DecodeMessage<LockitModel>();
				// The sentences loaded are those of the language entry whose id matches the
				// current language.
				Game.LockitManager.SetupWithLockitReply(reply.languages.Find(x => x.languageId == Game.LockitManager.GetLanguage()).sentences);
			});
		}
	}
}
