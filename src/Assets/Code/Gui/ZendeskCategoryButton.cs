using Assets.Code.Managers;
using Dallato;
using UnityEngine;

namespace Assets.Code.Gui
{
	/// <summary>A support category to pick: tapping it reports its category.</summary>
	public class ZendeskCategoryButton : MonoBehaviour
	{
		[SerializeField] private Button button;
		[SerializeField] private ZendeskManager.Category category;

		public OrderedDelegate<ZendeskManager.Category> categoryClicked = new OrderedDelegate<ZendeskManager.Category>();

		private void Awake()
		{
			button.clicked += b => categoryClicked.Invoke(category);
		}
	}
}
