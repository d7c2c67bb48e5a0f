/*
 * Exercises the gear window and what opens from it: the rods and perks panels, evolving, the
 * property lottery, fish selection, lure assignment and rod shop details, each starting from
 * OpenGear. Do polls in small real-time steps because server replies take real time to arrive.
 * Tests mix taps with states pushed straight onto the GameStateMachine, and check both the
 * client's PlayerManager model and the server's World player.
 */
using System.Linq;
using System.Threading;
using Assets.Code.Gui;
using Assets.Code.Managers;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto.Content;
using Assets.Code.StateMachines.GameStateMachine;
using Assets.Code.StateMachines.GameStateMachine.Gear;
using Assets.Code.View.Windows;
using Server;
using Xunit;

namespace Game.Tests
{
	public class GearTests
	{
		/// <summary>
		/// Taps the tab button clone indexed #1, the one labelled Perks on screen.
		/// </summary>
		private const string PerksTab = "tap panelTabs/packLayout/buttonPrefab(Clone)#1";

		/// <summary>The command (if any), then frames until the screen shows the text (replies take real time).</summary>
		private static string Do(GameRun run, string command, string text)
		{
			// The command runs once. Each later round sleeps 20 ms and runs 0.05 s of frames, for
			// up to 300 rounds: about 6 seconds of real time and 15 of game time.
			if (command != null)
				run.Do(command);
			var screen = run.Screen();
			for (int i = 0; i < 300 && !screen.Contains(text); i++)
			{
				Thread.Sleep(20);
				screen = run.Do("wait 0.05") + run.Screen();
			}
			Assert.Contains(text, screen);
			return screen;
		}

		/// <summary>Logs in and opens the gear window with the main screen's equipment button.</summary>
		private static World.Player OpenGear(GameRun run)
		{
			run.Connect(1);
			Do(run, null, "states: OldMainscreenWindowState\n");
			Do(run, "tap equipmentButton", "> GearWindowState\n");
			// Returns the server-side player, which Single assumes is the only one.
			return run.Server.World.Players.Values.Single();
		}

		private static T Get<T>() where T : UnityEngine.Component => UnityEngine.GameObject.Find("Game").GetComponent<T>();

		/// <summary>
		/// Reads the client's backpack model by instance id, not the server's.
		/// </summary>
		private static RodModel Rod(ulong id) => Get<PlayerManager>().Player.Backpack.Rods.Single(r => r.InstanceId == id);

		private static Assets.Code.Model.Proto.Resource Soft(World.Player p) => p.Resource(ResourceTypeEnumProto.SOFT_CURRENCY);

		[Fact]
		public void GearWindowPagesFisheriesAndSwitchesPanelsWithBadgesOfWhatIsNew()
		{
			using (var run = new GameRun())
			{
				OpenGear(run);
				// Both the Rods and Perks tabs start with a notification badge of 1.
				Assert.Contains("\"1\"\n        textContent \"Rods\"\n        buttonStateSwitch\n      buttonPrefab(Clone) [button]\n        notifications \"1\"\n        textContent \"Perks\"", run.Screen());
				// The next fishery's rods are locked behind a level, and one more step reaches the
				// River fishery.
				Assert.Contains("\"Rods unlock at a higher level\"", Do(run, "tap nextFisheryButton", "rods\n      4 [button]"));
				Assert.Contains("fisheryName \"River\"", Do(run, "tap nextFisheryButton", "4 [button]"));
				Assert.DoesNotContain("newRodsPanel", Do(run, PerksTab, "page \"2/2\""));
				Assert.Contains("0 [button] \"Bass (new)\"", Do(run, "tap previousFisheryButton", "page \"1/2\""));
				// The tab without "#1" brings the rods panel back.
				Do(run, "tap panelTabs/packLayout/buttonPrefab(Clone)", "newRodsPanel\n    fisheries");
			}
		}

		[Fact]
		public void RodsPanelKeepsSelectionAndFilterUntilTheFisheryChangesAndDetailsPreselectARod()
		{
			using (var run = new GameRun())
			{
				var player = OpenGear(run);
				Do(run, "tap newRodsPanel/filterButton", "rods\n      2 [button] \"Basic rod level 1 (new)\"\n    selectedRod \"Basic rod level 1 Bass lure, Pike lure\"");
				// Selecting rod 2 clears isNew on the server's second rod and removes the Rods
				// badge.
				var screen = Do(run, "tap newRodsPanel/rods/2", "rods\n    selectedRod \"Basic rod level 1 \"");
				Assert.False(player.Backpack.rods[1].isNew);
				Assert.DoesNotContain("\"1\"\n        textContent \"Rods\"", screen);
				// Moving to another fishery and back drops the filter and the selection, so every
				// rod is listed again.
				Do(run, "tap nextFisheryButton", "\"River\"");
				screen = Do(run, "tap previousFisheryButton", "\"All rods\"");
				Assert.Contains("2 [button] \"Basic rod level 1\"\n      3 [button] \"Basic rod level 1\"\n    selectedRod \"Basic rod level 1 Bass", screen);

				// Opens the rod details state directly for rod 3. Its change button stacks a
				// second GearWindowState with that rod preselected.
				Get<GameStateMachine>().AddState<RodDetailsState>().Setup(new RodDetailsWindow.Model { Rod = Rod(3) });
				Do(run, null, "> RodDetailsState\n");
				Assert.Contains("selectedRod \"Basic rod level 1 \"", Do(run, "tap changeButton", "> GearWindowState > GearWindowState\n"));
			}
		}

		[Fact]
		public void PerksPanelBuysTheLicenceAndShufflesAPerkToChoose()
		{
			using (var run = new GameRun())
			{
				var player = OpenGear(run);
				Do(run, PerksTab, "oldPerksPanel");
				Do(run, "tap oldPerksPanel/upgradeButton", "> FishingLicensePopupState\n");
				Assert.Contains("\"Lake (premium)\"", Do(run, "tap buyButton", "\"Premium licence, level 1\""));
				// Buying the premium licence leaves 30 hard currency on the server.
				Assert.Equal(30, player.Resource(ResourceTypeEnumProto.HARD_CURRENCY).amount);
				Do(run, "tap oldPerksPanel/slots/0", "currentPerk \"Bass\"");
				Do(run, "tap confirmButton", "pike_perk [button] \"Pike\"");
				Assert.DoesNotContain("\"1\"\n        textContent \"Perks\"", Do(run, "tap shuffledPerks/pike_perk", "0 [button] \"Pike\""));
				// Choosing the pike perk clears the Perks badge and leaves 900 soft currency.
				Assert.Equal(900, Soft(player).amount);

				// With soft currency cut to 50, confirming the second slot ends in an OkPopup and
				// the slot stays without a perk.
				Soft(player).amount = 50;
				Do(run, "tap oldPerksPanel/slots/1", "> ExtendedGearWindowConfirmPopupState\n");
				Do(run, "tap confirmButton", "> ExtendedGearWindowConfirmPopupState > OkPopupState\n");
				Assert.Null(player.Backpack.extendedGears[0].slots[1].perkId);
			}
		}

		[Fact]
		public void EvolveUsesUpRodsOfTheLevelAndLotteryRedrawsAPropertyForItsPrice()
		{
			using (var run = new GameRun())
			{
				var player = OpenGear(run);
				// Evolve mode disables its button until two rods are chosen, shown as 2/2.
				Do(run, "tap newRodsPanel/evolveButton", "evolveButton [button, disabled]");
				run.Do("tap rodsVirtualGroup/0/button");
				Do(run, "tap rodsVirtualGroup/0/button", "\" 2/2\"");
				Assert.Contains("resourceRods\n    2 \"Basic rod\"\n    3 \"Basic rod\"", Do(run, "tap evolveButton", "> GearEvolveDetailsState\n"));
				Assert.Contains("level \"level 2\"", Do(run, "tap upgradeButton", "> GearEvolveSummaryState\n"));
				Do(run, "tap finishButton", "rods\n      1 [button] \"Basic rod level 2\"\n    selectedRod");
				// Of rods 1 to 4, the evolved rod 1 and rod 4 remain, so rods 2 and 3 were used
				// up.
				Assert.Equal(new ulong[] { 1, 4 }, player.Backpack.rods.Select(r => r.instanceId));

				Do(run, "tap newRodsPanel/drawButton", "> RodPropertyLotteryState\n");
				Do(run, "tap slots/rod_power/drawButton", "value \"5.5 > ");
				// The expected line is built from the server's new property value, so the screen
				// must agree with the server.
				var value = "\"Power\"\n      value \"" + player.Backpack.rods[0].properties[0].value + "\"\n      drawButton [button]\n";
				Do(run, null, value);
				Assert.Contains("properties \"Power " + player.Backpack.rods[0].properties[0].value + ",", run.Screen());
				// One draw leaves 980 soft currency. With 10 left, a draw changes neither the
				// value nor the amount.
				Assert.Equal(980, Soft(player).amount);
				Soft(player).amount = 10;
				run.Do("tap slots/rod_power/drawButton");
				Do(run, null, value);
				Assert.Equal(10, Soft(player).amount);
				run.Do("back");
				run.Do("back");
				Do(run, null, "rodName \"Basic rod level 2\"");
			}
		}

		[Fact]
		public void SelectFishListsTheFisherysLuresRarestFirstAndReportsTheChoice()
		{
			using (var run = new GameRun())
			{
				OpenGear(run);
				var chosen = new System.Collections.Generic.List<LureModel>();
				// Pushes the select-fish state twice with the same listener. The first time taps
				// the first entry; the second time backs out.
				foreach (var command in new[] { "tap virtualGroup/0/button", "back" })
				{
					Get<GameStateMachine>().AddState<GearSelectFishState>().Setup(new GearSelectFishState.Model { Fishery = Get<FisheryManager>().GetFishery("lake") }).lureSelected.Add(chosen.Add);
					// Pike lure is listed at index 0 and bass lure at index 1.
					Assert.Contains("1\n      lureName \"Bass lure\"", Do(run, null, "0\n      lureName \"Pike lure\"\n      rodName \"Basic rod\""));
					Do(run, command, "> GearWindowState\nGearWindow");
				}
				// Only the tap reported a choice; backing out added nothing to the list.
				Assert.Equal(new[] { "pike_lure" }, chosen.Select(l => l?.Id));
			}
		}

		[Fact]
		public void ALureForcedOntoARodIsUnassignedToTheBestRod()
		{
			using (var run = new GameRun())
			{
				var rods = OpenGear(run).Backpack.rods;
				run.Do("tap newRodsPanel/rods/3");
				// A freshly chosen rod 3 has nothing to unassign until a lure is forced onto it.
				Do(run, "tap newRodsPanel/assignButton", "unassignButton [button, disabled]");
				Do(run, "tap lures/pike_lure", "selectedRod \"Basic rod level 1 Pike lure\"");
				Assert.Equal(new[] { "pike_lure" }, rods[2].forcedLures);
				Do(run, "tap newRodsPanel/assignButton", "unassignButton [button]");
				Do(run, "tap unassignButton", "> GearUnassignLuresState\nGearUnassignLuresWindow\n  confirmButton\n    button [button]\n      textContent \"\"\n      buttonStateSwitch\n  assignedLures\n    lures\n      pike_lure \"Pike lure\"");
				// Confirming moves pike_lure off the third rod and into the first rod's assigned
				// lures.
				Do(run, "tap confirmButton/button", "unassignButton [button, disabled]");
				Assert.Empty(rods[2].forcedLures);
				Assert.Contains("pike_lure", rods[0].assignedLures);
			}
		}

		[Fact]
		public void RodShopDetailsListensToBuyOnlyWhileOnTop()
		{
			using (var run = new GameRun())
			{
				OpenGear(run);
				Get<GameStateMachine>().AddState<RodShopDetailsState>().Setup(Rod(1));
				var window = (RodShopDetailsWindow)Get<WindowManager>().TopWindow;
				// The window has one buyClicked listener while on top, none while the info popup
				// covers it, and one again after "back".
				Assert.Equal(1, window.buyClicked.Count);
				Get<GameStateMachine>().AddState<GearInfoPopupState>().Setup(Rod(1).ContentItem);
				Assert.Equal(0, window.buyClicked.Count);
				Do(run, "back", "> RodShopDetailsState\n");
				Assert.Equal(1, window.buyClicked.Count);
			}
		}
	}
}
