/*
 * A stub processor. When GenerateNewContentMessage is called, it turns the inspector-set data into
 * a NewContentNotificationMessage and sends that as an asynchronous response.
 */
using System;
using UnityEngine;
using Assets.Code.Model.Proto;
using Dallato;
using Assets.Code.Managers.Network;

public class StubNewContentProcessor : StubRequestProcessor
{
	[SerializeField]
	private NewContentData data;

	[StubEditorMethod(null, true)]
	public void GenerateNewContentMessage()
	{
		GenerateAsynchronousResponse(data.ToProto());
	}

	[Serializable]
	public class NewContentData
	{
		public bool isReloadForced;

		public NewContentNotificationMessage ToProto()
		{
			// The local isReloadForced flag fills the proto's isRestartForced field.
			return new NewContentNotificationMessage
			{
				isRestartForced = this.isReloadForced
			};
		}
	}
}
