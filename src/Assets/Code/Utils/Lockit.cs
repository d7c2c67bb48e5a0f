namespace Assets.Code.Utils
{
	/// <summary>The translated texts, by id.</summary>
	public static class Lockit
	{
		/// <summary>The text of the id in the current language, its {0}, {1}... filled with the arguments; the id itself when it has no text.</summary>
		public static string GetLockit(string id, params string[] args)
		{
			var text = Game.Instance.LockitManager.GetText(id) ?? id;
			return args.Length > 0 ? string.Format(text, args) : text;
		}
	}
}
