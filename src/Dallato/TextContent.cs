using UnityEngine;

namespace Dallato
{
	/// <summary>A text label. The text shown is its text passed through the modifiers on its object.</summary>
	public class TextContent : Widget
	{
		[SerializeField]
		private string text;

		public string Text
		{
			get { return text; }
			set
			{
				text = value;
				Revalidate();
			}
		}

		public string DisplayedText { get; private set; } = "";

		protected virtual void Awake()
		{
			Revalidate();
		}

		public void Revalidate()
		{
			var shown = ResolveText(text ?? "");
			foreach (var modifier in GetComponents<TextContentModifier>())
				shown = modifier.ModifyText(shown);
			DisplayedText = shown;
		}

		protected virtual string ResolveText(string text)
		{
			return text;
		}
	}
}
