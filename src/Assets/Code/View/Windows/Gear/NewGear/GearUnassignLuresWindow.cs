/*
 * Window that lists a rod's forcibly assigned lures and forwards confirm clicks to confirmClicked
 * subscribers.
 */
using System.Linq;
using Assets.Code.Gui;
using Assets.Code.Model.Player;
using Assets.Code.View.Elements.Gear;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows.Gear.NewGear
{
    public class GearUnassignLuresWindow : Assets.Code.Gui.Window, ISetupable<RodModel>
    {
        [SerializeField] private ButtonInjector confirmButton;
        [SerializeField] private AssignedLuresElement assignedLures;

        public OrderedDelegate confirmClicked = new OrderedDelegate();

        protected override void Awake()
        {
            base.Awake();
            confirmButton.clicked += confirmClicked;
        }

        public void Setup(RodModel model)
        {
            // Where is lazy, so the filter runs each time assignedLures enumerates the sequence.
            assignedLures.Setup(model.AvailableAssignedLures.Where(lure => lure.IsForcedAssigned));
        }
    }
}
