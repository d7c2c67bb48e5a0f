using System;
using Dallato;

namespace Assets.Code.Gui
{
	public static class DynamicRadioButtonsExtensions
	{
		/// <summary>Adds a selection handler that takes the group and the selected datum as their own types.</summary>
		public static void Add<TButtons, TData>(this OrderedDelegate<DynamicRadioButtons<Button, ButtonInjector>, object> selectionChanged, Action<TButtons, TData> handler)
			where TButtons : DynamicRadioButtons<Button, ButtonInjector>
		{
			selectionChanged.Add((buttons, data) => handler((TButtons)buttons, (TData)data));
		}
	}
}
