/*
 * Schedules the game's local notifications while the app is in the background and removes them
 * while it is in the foreground. Awake and a resume clear them. Pausing or disabling the component
 * reads the current timers of boosters, championships, clans and challenges, and schedules one
 * notification per pending event. Each event uses a fixed id, so a later schedule or cancel
 * targets the same slot. Events given as absolute game-time timestamps pass through
 * TryScheduleLocalNotification to become delays, while the others already supply delays. The two
 * virtual hooks do nothing here; platform subclasses decide how a notification is actually posted.
 */
using System;
using System.Linq;
using Assets.Code.Model.Content;
using Assets.Code.Managers.Native.Android;
using Assets.Code.Model.Clans;
using Assets.Code.Utils.Logging;
using UnityEngine;
using Assets.Code.Utils;

namespace Assets.Code.Managers.LocalNotification
{
    public class UnityLocalNotificationManager : AbstractGameManager
    {
        private const string TAG = "LocalNotificationManager";

        /// <summary>
        /// Each notification kind has its own id, so cancelling by id removes only that kind.
        /// </summary>
        private const int FREE_BOOSTER_NOTIFICATION_ID = 1;
        private const int CHAMPIONSHIP_ALMOST_FINISHED_NOTIFICATION_ID = 2;
        private const int CHAMPIONSHIP_FINISHED_NOTIFICATION_ID = 3;
        private const int TIMED_BOOSTER_NOTIFICATION_ID = 4;
        private const int TIMED_BOOSTER_START_NOTIFICATION_ID = 5;
        private const int DUEL_BOOSTER_NOTIFICATION_ID = 6;
        private const int REQUEST_DONATION_AVAILABLE = 7;
        private const int REQUEST_DONATION_REMINDER = 8;
        private const int CLAN_CHEST_AVAILABE = 9;
        private const int CHALLENGE_FINISHED_NOTIFICATION_ID = 10;

        /// <summary>
        /// Ids cleared by CancelAllLocalNotifications. REQUEST_DONATION_REMINDER is not in this
        /// list, so that reminder survives a resume and is removed only by CancelClanNotifications
        /// or a new ScheduleRequestDonationReminder.
        /// </summary>
        private static readonly int[] ALL_NOTIFICATION_IDS = new int[]
        {
            FREE_BOOSTER_NOTIFICATION_ID,
            CHAMPIONSHIP_ALMOST_FINISHED_NOTIFICATION_ID,
            CHAMPIONSHIP_FINISHED_NOTIFICATION_ID,
            TIMED_BOOSTER_NOTIFICATION_ID,
            TIMED_BOOSTER_START_NOTIFICATION_ID,
            DUEL_BOOSTER_NOTIFICATION_ID,
            REQUEST_DONATION_AVAILABLE,
            CLAN_CHEST_AVAILABE,
            CHALLENGE_FINISHED_NOTIFICATION_ID
        };

        /// <summary>
        /// Unity calls this on pause and resume. Going to the background schedules everything;
        /// coming back cancels everything, so none of these notifications fire while the game is
        /// open.
        /// </summary>
        public void OnApplicationPause(bool isPaused)
        {
            if (isPaused)
            {
                ScheduleAllLocalNotifications();
            }
            else
            {
                CancelAllLocalNotifications();
            }
        }

        /// <summary>
        /// Starts each session with none of the listed ids pending.
        /// </summary>
        private void Awake()
        {
            CancelAllLocalNotifications();
        }

        /// <summary>
        /// Disabling the component, which Unity also does when it is destroyed, schedules just as a
        /// pause would.
        /// </summary>
        private void OnDisable()
        {
            ScheduleAllLocalNotifications();
        }

        private void ScheduleAllLocalNotifications()
        {
            // Scheduling reads player, live-content and Lockit state. It is therefore skipped
            // entirely until Game.LockitManager exists, the player is set up and LiveContent is
            // initialized.
            if (Game.LockitManager == null || !Game.PlayerManager.Player.IsSetup || !LiveContent.IsInitialized)
            {
                return;
            }

            Log.Debug(gameObject, TAG, "ScheduleAllLocalNotifications");

            // Each helper checks its own condition and may schedule nothing.
            ScheduleFreeBoosterNotification();
            ScheduleChampionshipAlmostFinishedNotification();
            ScheduleChampionshipFinishedNotification();
            ScheduleTimedBoosterNotification();
			ScheduleDuelBoosterNotification();
            ScheduleRequestForCardNotification();
            ScheduleClanChestAvailableNotification();
            ScheduleChallengeFinishedNotification();
        }

        private void ScheduleChallengeFinishedNotification()
        {
            // The finish time is an absolute timestamp, so it goes through
            // TryScheduleLocalNotification, which drops it if that moment has already passed.
            if (Game.ChallengesManager.ShowChallengeNotification())
            {
                TryScheduleLocalNotification(CHALLENGE_FINISHED_NOTIFICATION_ID, Game.ChallengesManager.GetCurrentChallengeFinishTimestamp(),
                                         Lockit.GetLockit("challengeFinishedNotificationTitle"),
                                         Lockit.GetLockit("challengeFinishedNotificationDescription"));
            }
        }

        private void ScheduleFreeBoosterNotification()
        {
            // NextRewardTimestamp is absolute game time and is converted to a delay by
            // TryScheduleLocalNotification.
            if (Game.FreeRewardManager.IsFreeBoosterWaitingForDelivery)
            {
                TryScheduleLocalNotification(FREE_BOOSTER_NOTIFICATION_ID, Game.FreeRewardManager.FreeBooster.NextRewardTimestamp,
                                         Lockit.GetLockit("freeBoosterNotificationTitle"),
                                         Lockit.GetLockit("freeBoosterNotificationDescription"));
            }
        }
        private void ScheduleTimedBoosterNotification()
        {
            // A booster being opened with time left gets a notification for when it finishes. The
            // cast truncates TimeToOpenBooster to whole seconds; for example, 90.7 becomes 90.
            if (Game.PlayerManager.Player.TimedBoosters.OpeningBooster != null && Game.PlayerManager.Player.TimedBoosters.OpeningBooster.TimeToOpenBooster > 0)
            {
                ScheduleLocalNotification(TIMED_BOOSTER_NOTIFICATION_ID, (int)Game.PlayerManager.Player.TimedBoosters.OpeningBooster.TimeToOpenBooster,
                    Lockit.GetLockit("timedBoosterNotificationTitle").Replace("{booster_name}", Lockit.GetLockit(Game.PlayerManager.Player.TimedBoosters.OpeningBooster.Content.TranslationId)),
                    Lockit.GetLockit("timedBoosterNotificationDescription").Replace("{booster_name}",Lockit.GetLockit(Game.PlayerManager.Player.TimedBoosters.OpeningBooster.Content.TranslationId)));
            }
            // With no booster opening, a reminder to start one is scheduled after the fixed delay
            // from live settings, using the first startable booster's name. If a booster is
            // opening but its time is zero or less, neither notification is scheduled.
            if (Game.PlayerManager.Player.TimedBoosters.OpeningBooster == null)
            {
                //otherwise schedule notification on start time
                if (Game.PlayerManager.Player.TimedBoosters.Boosters.Count(b => b.CanBeStarted) > 0)
                {
                    var firstTimedBooster = Game.PlayerManager.Player.TimedBoosters.Boosters.First(b => b.CanBeStarted);
                    ScheduleLocalNotification(TIMED_BOOSTER_START_NOTIFICATION_ID, LiveContent.Settings.TimedBoosterNotificationTime,
                        Lockit.GetLockit("timedBoosterStartNotificationTitle").Replace("{booster_name}", Lockit.GetLockit(firstTimedBooster.Content.TranslationId)),
                        Lockit.GetLockit("timedBoosterStartNotificationDescription").Replace("{booster_name}", Lockit.GetLockit(firstTimedBooster.Content.TranslationId)));
                }
            }
        }

        private void ScheduleDuelBoosterNotification()
        {
            // Here every link in the chain is null-checked. A booster already ready to claim, or
            // with no time left, gets no notification.
            if (Game != null && Game.DuelBoosterManager != null
                && Game.DuelBoosterManager.DuelBoosterInfoModel != null
                && !Game.DuelBoosterManager.IsReadyToClaim && Game.DuelBoosterManager.DuelBoosterInfoModel.TimeToDeliver > 0)
            {
                ScheduleLocalNotification(DUEL_BOOSTER_NOTIFICATION_ID, (int)Game.DuelBoosterManager.DuelBoosterInfoModel.TimeToDeliver,
                    Lockit.GetLockit("duelBoosterNotificationTitle"),
                    Lockit.GetLockit("duelBoosterNotificationDescription"));
            }
        }

        private void ScheduleRequestForCardNotification()
        {
            // Only a positive wait is scheduled, and a player whose clan model is null gets
            // nothing.
            if (Game.ClanManager.MyClanModel != null && Game.ClanManager.MyClanModel.TimeToNextDonation > 0)
            {
                ScheduleLocalNotification(REQUEST_DONATION_AVAILABLE, Game.ClanManager.MyClanModel.TimeToNextDonation,
                                          Lockit.GetLockit("requestDonationAvailableNotificationTitleId"),
                                          Lockit.GetLockit("requestDonationAvailableNotificationDescriptionId"));
            }
        }

        private void ScheduleClanChestAvailableNotification()
        {
            if (Game.ClanManager.MyClanModel != null)
            {
                // Only an Approaching chest is announced, at the end of its current countdown,
                // truncated to whole seconds.
                if (Game.ClanManager.MyClanModel.Chest.Status.Equals(ClanChestStatus.Approaching))
                {
                    Log.Debug(gameObject, TAG, "ScheduleClanChestAvailableNotification for " + Game.ClanManager.MyClanModel.Chest.NextTime.TimeToEnd + " seconds");
                    ScheduleLocalNotification(CLAN_CHEST_AVAILABE, (int)Game.ClanManager.MyClanModel.Chest.NextTime.TimeToEnd,
                                          Lockit.GetLockit("clanChestAvailableNotificationTitleId"),
                                          Lockit.GetLockit("clanChestAvailableNotificationDescriptionId"));
                }
            }
        }

        /// <summary>
        /// Clears only the donation reminder; the other clan notifications are handled by the bulk
        /// cancel.
        /// </summary>
        public void CancelClanNotifications()
        {
            CancelLocalNotification(REQUEST_DONATION_REMINDER);
        }

        /// <summary>
        /// Cancels before scheduling, so repeated calls leave a single reminder. The delay is the
        /// donation wait plus the live reminder offset; for example, 300 + 600 gives 900 seconds.
        /// </summary>
        public void ScheduleRequestDonationReminder()
        {
            CancelLocalNotification(REQUEST_DONATION_REMINDER);
            if (Game.ClanManager.MyClanModel != null)
            {
                ScheduleLocalNotification(REQUEST_DONATION_REMINDER, Game.ClanManager.MyClanModel.TimeToNextDonation + LiveContent.ClanSettings.CardRequestReminderTime,
                                          Lockit.GetLockit("requestDonationReminderNotificationTitleId"),
                                          Lockit.GetLockit("requestDonationReminderNotificationDescriptionId"));
            }
        }

        private void ScheduleChampionshipAlmostFinishedNotification()
        {
            if (Game.ChampionshipManager.ShowChampionshipNotification)
            {
                // Fires a configured number of seconds before the finish. For example, a finish of
                // 5000 minus a timeout of 3600 gives 1400; with TimeFromStart at 1000, the
                // notification is scheduled 400 seconds out. Once that moment has passed, it is
                // skipped.
                TryScheduleLocalNotification(CHAMPIONSHIP_ALMOST_FINISHED_NOTIFICATION_ID, Game.ChampionshipManager.CurrentChampionshipFinishTimestamp - LiveContent.Settings.ChampionshipAlmostFinishedTimeoutSeconds,
                    Lockit.GetLockit("championshipAlmostFinishedNotificationTitle"),
                    Lockit.GetLockit("championshipAlmostFinishedNotificationDescription"));
            }
        }

        private void ScheduleChampionshipFinishedNotification()
        {
            if (Game.ChampionshipManager.ShowChampionshipNotification)
            {
                // Shares the visibility flag with the almost-finished notice, but each is skipped
                // on its own if its moment has passed.
                TryScheduleLocalNotification(CHAMPIONSHIP_FINISHED_NOTIFICATION_ID, Game.ChampionshipManager.CurrentChampionshipFinishTimestamp,
                    Lockit.GetLockit("championshipFinishedNotificationTitle"),
                    Lockit.GetLockit("championshipFinishedNotificationDescription"));
            }
        }

        protected void CancelAllLocalNotifications()
        {
            Log.Debug(gameObject, TAG, "CancelAllLocalNotifications");

            foreach (int notificationId in ALL_NOTIFICATION_IDS)
            {
                CancelLocalNotification(notificationId);
            }
        }

        /// <summary>
        /// Converts an absolute game-time timestamp into a delay by subtracting Timer.TimeFromStart
        /// and rounding up. For example, 1000.2 minus 940 gives 60.2, which becomes 61 seconds. A
        /// zero or negative result means the moment has passed, and nothing is scheduled.
        /// </summary>
        private void TryScheduleLocalNotification(int notificationId, float time, string title, string content)
        {
            int timeRemaining = (int)Math.Ceiling(time - Timer.TimeFromStart);
            if (timeRemaining > 0)
            {
                Log.Debug(gameObject, TAG, title);
                ScheduleLocalNotification(notificationId, timeRemaining, title, content);
            }
        }

        /// <summary>
        /// Platform hook for posting a notification after delaySeconds. The base does nothing, so a
        /// plain instance of this class computes notifications but posts none.
        /// </summary>
        protected virtual void ScheduleLocalNotification(int notificationId, int delaySeconds, string title, string contentText)
        {
        }

        /// <summary>
        /// Platform hook for removing a notification by id; it does nothing in the base.
        /// </summary>
        protected virtual void CancelLocalNotification(int notificationId)
        {
        }
    }
}
