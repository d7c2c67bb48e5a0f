using Assets.Code.Model;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>The demo's main screen: the common elements and the hint to catch a first fish; no offer packs.</summary>
	public class DemoMainscreenWindow : BaseMainscreenWindow
	{
		[SerializeField] private GameObject catchYourFirstFish;

		public override void SetupOfferPack(OfferPackModel model)
		{
		}

		public void ShowCatchYourFirstFish(bool show)
		{
			catchYourFirstFish.SetActive(show);
		}
	}
}
