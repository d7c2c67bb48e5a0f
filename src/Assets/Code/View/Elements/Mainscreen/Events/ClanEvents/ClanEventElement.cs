using Assets.Code.Model.Events.ClanEvents;

namespace Assets.Code.View.Elements.Mainscreen.Events.ClanEvents
{
	/// <summary>A clan event in the event hub.</summary>
	public class ClanEventElement : EventElement<ClanEventModel>
	{
	}
}
