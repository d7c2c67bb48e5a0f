using Assets.Code.Gui;
using Assets.Code.View.Injectors;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>The rewards a finished event gives, shown by the element its injector holds, and the button that claims them.</summary>
	public abstract class EventClaimRewardWindow<TModel, TElement, TInjector> : Window, ISetupable<TModel>
		where TElement : MonoBehaviour, ISetupable<TModel>
		where TInjector : TemplatedInjector<TElement>
	{
		public OrderedDelegate claimClicked = new OrderedDelegate();

		[SerializeField] private TInjector element;
		[SerializeField] private Button claimButton;

		protected override void Awake()
		{
			base.Awake();
			claimButton.clicked += claimClicked;
		}

		public void Setup(TModel model)
		{
			element.Component.Setup(model);
		}

		public void SetClaiming()
		{
			claimButton.SetEnabled(false);
		}
	}
}
