/*
 * An asynchronous message of type NEW_CONTENT that records, once at construction, whether the
 * content reload is forced.
 */
using Assets.Code.Enums;
using Assets.Code.Model;

public class NewContentMessage : AsynchronousMessage
{
	public NewContentMessage(bool isReloadForced)
	{
		this.IsReloadForced = isReloadForced;
	}

	public AsynchronousMessageType Type
	{
		get
		{
			return AsynchronousMessageType.NEW_CONTENT;
		}
	}

	public bool IsReloadForced { get; private set; }
}
