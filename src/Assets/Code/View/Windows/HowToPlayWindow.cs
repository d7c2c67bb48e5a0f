using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>How to play: the hand gesture the content chooses, and the reel tension panel when it is on.</summary>
	public class HowToPlayWindow : Window, ISetupable<HowToPlayWindow.Model>
	{
		public class Model
		{
			public string HandType;
			public bool ReelTensionPanel;
		}

		[SerializeField] private GameObject hands;
		[SerializeField] private ToggleStateSwitch reelTensionPanel;

		public void Setup(Model model)
		{
			foreach (Transform hand in hands.transform)
				hand.gameObject.SetActive(hand.name == model.HandType);
			reelTensionPanel.Switch(model.ReelTensionPanel);
		}
	}
}
