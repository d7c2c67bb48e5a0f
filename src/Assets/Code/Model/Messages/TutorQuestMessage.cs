/*
 * Asynchronous message of type COMPLETED_QUEST_TUTOR that wraps a tutor quest model.
 */
using System.Collections.Generic;
using Assets.Code.Enums;
using Assets.Code.Model.Quest;

namespace Assets.Code.Model.Messages
{
	/// <summary>The tutor tells the player a quest is completed.</summary>
	public class TutorQuestMessage : AsynchronousMessage
	{
		public TutorQuestMessage(TutorQuestModel model)
		{
			Model = model;
		}

		public TutorQuestModel Model { get; }

		/// <summary>
		/// Reads Model.CompletedTexts on each access, so it follows the model rather than holding a
		/// snapshot.
		/// </summary>
		public ICollection<string> Texts => Model.CompletedTexts;

		public AsynchronousMessageType Type => AsynchronousMessageType.COMPLETED_QUEST_TUTOR;
	}
}
