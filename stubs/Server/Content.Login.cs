using System;
using System.Collections.Generic;
using Assets.Code.Model.Proto.Content;

namespace Server
{
	public static partial class Content
	{
		static partial void AddLogin(GameModelProto model)
		{
			model.settings = new SettingsProto { useNewMainscreen = World.Setting("newmainscreen") };
			foreach (var country in new[] { "PL", "GB", "US", "DE" })
				model.countries.Add(new CountryProto { id = country, translationId = "country_" + country });
			model.languages.Add(new LanguageProto { id = 0, translationId = "language_en", languageCode = "en" });
			model.languages.Add(new LanguageProto { id = 1, translationId = "language_pl", languageCode = "pl" });
			foreach (QualityLevelEnumProto level in Enum.GetValues(typeof(QualityLevelEnumProto)))
				model.qualityLevels.Add(new QualityLevelProto { level = level, assetBundleVariant = level <= QualityLevelEnumProto.SIMPLE ? "sd" : "hd" });
			model.qualityAdapt = new QualityAdaptProto { requiredStabilityLevel = 3, numberOfSamplesToAdopt = 10, lowerFPSThreshold = 20, upperTargetFPSMaxOffset = 5 };
			model.lockFeatures.Add(new LockFeatureProto { id = "CHAMPIONSHIP", unlockLevel = 5, hint = "championship_locked_hint" });
		}

		static partial void TextsLogin(Dictionary<string, string> texts)
		{
			texts["country_PL"] = "Poland";
			texts["country_GB"] = "United Kingdom";
			texts["country_US"] = "United States";
			texts["country_DE"] = "Germany";
			texts["language_en"] = "English";
			texts["language_pl"] = "Polski";
			texts["championship_locked_hint"] = "Championships unlock at level {0}";
			texts["tap_to_continue"] = "Tap to continue";
			texts["update_version_title"] = "New version";
			texts["update_version_description"] = "Please update the game to go on playing.";
			texts["connection_failed_title"] = "No connection";
			texts["connection_failed_description"] = "The server cannot be reached. Try again?";
			texts["server_shutdown_title"] = "Server shutdown";
			texts["server_shutdown_description"] = "The server is going down for maintenance.";
			texts["session_superseded_title"] = "Logged in elsewhere";
			texts["session_superseded_description"] = "Your account was opened on another device.";
			texts["rodo_description"] = "We process your data as our privacy policy says. Please accept it to play.";
			texts["quit_application_popup_title"] = "Leave the game?";
			texts["quit_application_popup_description"] = "Do you want to quit?";
			texts["additionalContentTitle"] = "Additional content";
			texts["additionalContentDescription"] = "The game needs to download {0} MB. Download now?";
		}
	}
}
