using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Assets.Code.Managers.Configs
{
	/// <summary>
	/// The server configs: production and custom ones from the config list in Resources, and the
	/// ones the tester saved (kept in PlayerPrefs). Records the chosen one.
	/// </summary>
	public class ConfigManager : AbstractGameManager
	{
		private const string CONFIG_LIST = "Configs";
		private const string SAVED_CONFIGS_KEY = "savedConfigs";

		private class ConfigList
		{
			public List<ConfigModel> production = new List<ConfigModel>();
			public List<ConfigModel> custom = new List<ConfigModel>();
		}

		private ConfigList configList;

		public List<ConfigModel> ProductionConfigs => configList.production;

		public List<ConfigModel> CustomConfigs => configList.custom;

		public List<ConfigModel> SavedConfigs { get; private set; }

		public ConfigModel Config { get; private set; }

		/// <summary>An auth id that replaces the device's own for this session; null for none.</summary>
		public string ForcedAuth { get; private set; }

		public override void OnCreated()
		{
			base.OnCreated();
			configList = SimpleJson.Json.DeserializeObject<ConfigList>(Resources.Load<TextAsset>(CONFIG_LIST).text);
			SavedConfigs = PlayerPrefs.HasKey(SAVED_CONFIGS_KEY)
				? SimpleJson.Json.DeserializeObject<List<ConfigModel>>(PlayerPrefs.GetString(SAVED_CONFIGS_KEY))
				: new List<ConfigModel>();
		}

		public void ChooseDefaultConfig()
		{
			ConfigChosen(ProductionConfigs.First(), null);
		}

		public void ConfigChosen(ConfigModel config, string forcedAuth)
		{
			Config = config;
			ForcedAuth = string.IsNullOrEmpty(forcedAuth) ? null : forcedAuth;
			Assets.Code.Config.ConfigIndex = ProductionConfigs.Concat(CustomConfigs).Concat(SavedConfigs).ToList().IndexOf(config);
			Debug.Log("ConfigManager: chosen " + config);
		}

		public void SaveConfig(ConfigModel config)
		{
			SavedConfigs.Add(new ConfigModel { name = config.name, host = config.host, port = config.port });
			PlayerPrefs.SetString(SAVED_CONFIGS_KEY, SimpleJson.Json.SerializeObject(SavedConfigs));
			PlayerPrefs.Save();
		}
	}
}
