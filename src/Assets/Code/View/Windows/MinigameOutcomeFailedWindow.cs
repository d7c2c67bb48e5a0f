/*
 * Fills the escaped-fish screen. Setup renames the fish object to its id, plays its escaped
 * animation and writes the name, the size range and the restart price. Awake wires the OK and
 * restart buttons to their public delegates.
 */
using Assets.Code.Controllers.Animations;
using Assets.Code.Gui;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Content.Price;
using FailureFinishFishingInfo = Assets.Code.Model.Proto.FailureFinishFishingInfo;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>The fish that got away, how big it was at least and at most, and the choice between OK and a restart at its price.</summary>
	public class MinigameOutcomeFailedWindow : Window
	{
		[SerializeField] private LockitTextContent fishName;
		[SerializeField] private TextContent size;
		[SerializeField] private TextContent restartPrice;
		[SerializeField] private Button okButton;
		[SerializeField] protected Button restartButton;

		public readonly OrderedDelegate buttonOkClickedEvent = new OrderedDelegate();

		public readonly OrderedDelegate buttonRestartFishingClickedEvent = new OrderedDelegate();

		protected override void Awake()
		{
			base.Awake();
			okButton.clicked += buttonOkClickedEvent;
			restartButton.clicked += buttonRestartFishingClickedEvent;
		}

		public void Setup(GameObject fish, FishAnimationController fishAnimation, FishContentModel fishModel, FailureFinishFishingInfo failureInfo, SinglePriceContentModel price)
		{
			fish.name = fishModel.Id;
			fishAnimation.Play("escaped");
			fishName.Text = fishModel.TranslationId;
			// Empty when there is no failure info; otherwise the range is shown, e.g. sizes 2 and
			// 5 give "2 - 5".
			size.Text = failureInfo == null ? "" : failureInfo.atLeastSize + " - " + failureInfo.atMostSize;
			// The amount, then the resource type, separated by one space.
			restartPrice.Text = price.Amount + " " + price.ResourceType;
		}
	}
}
