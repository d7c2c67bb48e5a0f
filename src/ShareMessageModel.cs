/*
 * Holds a share message's translation id, copied from its proto.
 */
using Assets.Code.Model;
using Assets.Code.Model.Proto.Content;

public class ShareMessageModel
{
    public string TranslationId { get; private set; }

    public ShareMessageModel(ShareMessageProto proto)
    {
        TranslationId = proto.translationId;
    }
}
