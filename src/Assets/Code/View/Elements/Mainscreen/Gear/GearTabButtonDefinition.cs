/*
 * A serializable radio-button definition whose key is a gear panel type.
 */
using System;
using Assets.Code.Gui;

namespace Assets.Code.View.Elements.Mainscreen.Gear
{
	[Serializable]
	public class GearTabButtonDefinition : DynamicRadioButtonDefinition<GearPanelType>
	{
	}
}
