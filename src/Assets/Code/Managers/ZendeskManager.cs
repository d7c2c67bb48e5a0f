/*
 * Front end for help and support requests. ShowHelpCenter opens the configured help center URL.
 * ShowRequestCreator hands the request to the native manager, either as a crash mail with
 * attachments or as a feedback mail. The private helpers build the parts of a tagged request: a
 * subject, a tag list made from fixed constants, the player's language, the chosen category and
 * profile data, and extra player info from the native manager.
 */
using Assets.Code.Utils;
using System.Collections.Generic;

namespace Assets.Code.Managers
{
    /// <summary>
    /// Manages the Zendesk SDK
    /// </summary>
    public class ZendeskManager : AbstractGameManager
    {
        // Constants

        private const string FISHING_CLASH_TAG = "fishing_clash";
        private const string MOBILE_TAG = "mobile_device";
        private const string FACEBOOK_TAG = "fishingclash_canvas";

        private const string EDITOR_TAG = "fishingclash_editor";
        private const string FEEDBACK_TAG = "fishingclash_feedback";
        private const string CRASH_TAG = "fishingclash_error";

        private const string DEBUG_TAG = "zendesk_test";

        // Category

        private const string PAYMENT_TAG = "fishingclash_payment";
        private const string SUGGESTION_TAG = "fishingclash_suggestion";
        private const string TECHNICAL_TAG = "fishingclash_technical";
        private const string EVENT_TAG = "fishingclash_event";
        private const string LOGIN_ISSUE_TAG = "fishingclash_login_issue";
        private const string DUELS_TAG = "fishingclash_duels";
        private const string CLANS_TAG = "fishingclash_clans";
        private const string FISHING_TAG = "fishingclash_fishing";
        private const string OTHER_TAG = "fishingclash_other";


        public override void OnGameStarted()
        {
            base.OnGameStarted();
        }

        /// <summary>
        /// Shows the help center interface
        /// </summary>
        public void ShowHelpCenter()
        {
            Helper.OpenURL(Config.ZendeskHelpCenterUrl);
        }

        /// <summary>
        /// Shows the request creator interface
        /// </summary>
        /// <param name="isCrash">Whether this is a crash report</param>
        /// <param name="category">Request category description</param>
        /// <param name="attachments">An array of file paths to attach for the request</param>
        public void ShowRequestCreator(bool isCrash, Category category = Category.NONE, ICollection<string> attachments = null)
        {
            // Only the crash path passes attachments on; attachments is null when the caller omits
            // it.
            if (isCrash)
            {
                Game.NativeManager.SendCrashMail(attachments);
            }
            else
            {
                Game.NativeManager.SendFeedbackMail();
            }
        }

        private string CreateRequestSubject(bool isCrash)
        {
            // Returns the fixed prefix followed by Error for a crash, or Feedback otherwise.
            return "Fishing Clash " + (isCrash ? "Error" : "Feedback");
        }

        /// <summary>
        /// Maps each category to its tag constant; NONE falls to the default and returns null,
        /// which CreateRequestTags treats as having no category tag.
        /// </summary>
        private string GetCategoryTag(Category category)
        {
            switch (category)
            {
                case Category.PAYMENT:
                    return PAYMENT_TAG;
                case Category.SUGGESTION:
                    return SUGGESTION_TAG;
                case Category.TECHNICAL:
                    return TECHNICAL_TAG;
                case Category.EVENT:
                    return EVENT_TAG;
                case Category.LOGIN_ISSUE:
                    return LOGIN_ISSUE_TAG;
                case Category.DUELS:
                    return DUELS_TAG;
                case Category.CLANS:
                    return CLANS_TAG;
                case Category.FISHING:
                    return FISHING_TAG;
                case Category.OTHER:
                    return OTHER_TAG;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Tags come out in a fixed order: base, language, mobile, crash or feedback, then the
        /// optional category, profile and non-production tags. A feedback request with PAYMENT, an
        /// empty profile tag and a production config gives five tags, ending with the feedback and
        /// payment tags.
        /// </summary>
        private string[] CreateRequestTags(bool isCrash, Category category)
        {
            // The language tag is a fixed prefix followed by whatever GetLanguage returns.
            string userLanguageTag = "fishingclash_lang_" + Game.LockitManager.GetLanguage();
            var tags = new List<string>() { FISHING_CLASH_TAG, userLanguageTag };

            tags.Add(MOBILE_TAG);
            if (isCrash)
            {
                tags.Add(CRASH_TAG);
            }
            else
            {
                tags.Add(FEEDBACK_TAG);
            }

            string categoryTag = GetCategoryTag(category);
            if (categoryTag != null)
            {
                tags.Add(categoryTag);
            }

            string grappaTag = Game.PlayerManager.Player.Profile.ZendeskTag;
            // Null and empty profile tags are both skipped, so no tag made of only the prefix is
            // added.
            if (grappaTag != null && grappaTag != "")
            {
                tags.Add("fishingclash_grappa_" + grappaTag);
            }

            if (!Config.ProductionEnvironment)
            {
                // Requests from non-production configs also get the test tag.
                tags.Add(DEBUG_TAG);
            }

            return tags.ToArray();
        }

        private string CreateRequestAdditionalInfo(bool isCrash)
        {
            // Delegates entirely to the native manager, passing isCrash through.
            return Game.NativeManager.CreatePlayerMailInfo(isCrash);
        }

        /// <summary>
        /// Category used to grouping the requests in Zendesk
        /// </summary>
        public enum Category
        {
            /// <summary>
            /// Default value, which maps to no category tag.
            /// </summary>
            NONE,
            PAYMENT,
            SUGGESTION,
            TECHNICAL,
            EVENT,
            LOGIN_ISSUE,
            DUELS,
            CLANS,
            FISHING,
            OTHER
        }





    }
}
