/*
 * Holds a language's id, translation id and language code, copied once from a LanguageProto and
 * exposed through private setters.
 */
using Assets.Code.Model.Proto.Content;

public class LanguageContentModel
{
	public LanguageContentModel(LanguageProto msg)
	{
		this.Id = msg.id;
		this.TranslationId = msg.translationId;
		this.Code = msg.languageCode;
	}

	public int Id { get; private set; }

	public string TranslationId { get; private set; }

	public string Code { get; private set; }
}
