using System;
using Assets.Code.Model.Proto;

namespace Assets.Code.Managers
{
	/// <summary>Asks the server whether a text a player wrote is free of profanity.</summary>
	public class CensorshipManager : AbstractGameManager
	{
		public void Accept(string text, Action<bool> onChecked)
		{
			Game.ConnectionManager.SendDataAndRegister<CheckProfanityWordsRequest, CheckProfanityWordsReply>(
				new CheckProfanityWordsRequest { message = text }, reply => onChecked(reply.isAcceptable));
		}
	}
}
