using Assets.Code.Gui;

namespace Assets.Code.View.Windows
{
	/// <summary>Shown while the demo loads its replies and logs in.</summary>
	public class DemoWindow : Window
	{
	}
}
