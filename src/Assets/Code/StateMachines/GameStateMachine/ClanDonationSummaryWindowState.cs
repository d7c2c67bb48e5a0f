/*
 * Window state showing ClanDonationSummaryWindow for a ClanDonationsFinishedMessage; the generic
 * base supplies all behaviour.
 */
using Assets.Code.Model.Messages;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class ClanDonationSummaryWindowState : WindowState<ClanDonationSummaryWindowState, ClanDonationSummaryWindow, ClanDonationsFinishedMessage>
    {
    }
}
