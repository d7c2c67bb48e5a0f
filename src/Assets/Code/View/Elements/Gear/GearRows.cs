using System;
using Assets.Code.Gui;
using Assets.Code.View.Windows;
using UnityEngine;

namespace Assets.Code.View.Elements.Gear
{
	/// <summary>Rows that gear views build at run time under a container: a child per item, showing a text, tappable when given a click.</summary>
	public static class GearRows
	{
		public static Button Add(GameObject container, string name, string text, Action click = null)
		{
			var row = Rows.Add(container, name, text);
			if (click == null)
				return null;
			var button = row.AddComponent<Button>();
			button.clicked += b => click();
			return button;
		}
	}
}
