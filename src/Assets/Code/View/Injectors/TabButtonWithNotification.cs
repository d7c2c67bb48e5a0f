namespace Assets.Code.View.Injectors
{
	/// <summary>A tab of a radio group.</summary>
	public class TabButtonWithNotification : Assets.Code.Gui.Button
	{
	}
}
