using Assets.Code.Model.Events.ShortEvents;

namespace Assets.Code.View.Elements.Mainscreen.Events.ShortEvents
{
	/// <summary>A short event in the event hub.</summary>
	public class ShortEventElement : EventElement<ShortEventModel>
	{
	}
}
