using Assets.Code.Utils;
using Dallato;

namespace Assets.Code.Gui
{
	/// <summary>A label whose text is a lockit id, shown translated, followed by its extra text.</summary>
	public class LockitTextContent : TextContent
	{
		private string extraText;

		public string ExtraText
		{
			get { return extraText; }
			set
			{
				extraText = value;
				Revalidate();
			}
		}

		protected override string ResolveText(string text)
		{
			return (string.IsNullOrEmpty(text) ? "" : Lockit.GetLockit(text)) + extraText;
		}
	}
}
