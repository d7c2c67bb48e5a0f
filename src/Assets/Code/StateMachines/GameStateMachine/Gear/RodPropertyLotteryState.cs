/*
 * Lets the player redraw a rod's property values one slot at a time. A click disables the slot and
 * window touch, then asks GearManager to redraw that property at the slot's redraw price. Both are
 * re-enabled when the new value finishes animating or when either of the other two callbacks
 * fires.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Player;
using Assets.Code.StateMachines.GameStateMachine.Gear.NewGear;
using Assets.Code.View.Elements.Mainscreen;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine.Gear
{
    public class RodPropertyLotteryState : WindowState<RodPropertyLotteryState, RodPropertyLotteryWindow, RodModel>
    {
        protected override void CreateDispatcher()
        {
            base.CreateDispatcher();
            Dispatcher.RegisterEvent<GearWindowPropertyLotterySlotElement>(window.valueDrawClicked, OnValueDrawClicked);
        }

        private void OnValueDrawClicked(GearWindowPropertyLotterySlotElement elem)
        {
            SetStatus(false, elem);

            // The old raw value is captured before the call so the animation can run from it to
            // the redrawn value.
            var prevValue = elem.Model.RawValue;
            Game.GearManager.RedrawRodProperty(stateModel, elem.Model, elem.Model.RedrawPrice,
                (redrawnValue) => { 
                    elem.AnimateNewValue(prevValue, redrawnValue, () => 
                    {
                        SetStatus(true, elem); 
                    }); }, () => { SetStatus(true, elem); }, () => { SetStatus(true, elem); });
        }

        /// <summary>
        /// The slot and the whole window are toggled together, so no other slot can be clicked
        /// while a redraw is pending.
        /// </summary>
        private void SetStatus(bool isEnabled, GearWindowPropertyLotterySlotElement elem)
        {
            elem.SetStatus(isEnabled);
            window.SetTouchEnabled(isEnabled);
        }
    }
}
