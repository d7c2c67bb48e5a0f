using Assets.Code.View.Windows;
using ProtoBuf;

namespace Assets.Code.Model.Proto
{
	/// <summary>A request processor of the stub path, which can also push messages as if the server sent them.</summary>
	public abstract class StubRequestProcessor : RequestProcessor
	{
		/// <summary>Called by the processors' own Awake; a stub processor needs no setup of its own.</summary>
		protected void Awake()
		{
		}

		protected void GenerateAsynchronousResponse(IExtensible message)
		{
			Game.Instance.ConnectionManager.ReceiveStubMessage(message);
		}
	}
}
