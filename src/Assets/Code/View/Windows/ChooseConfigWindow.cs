using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Gui;
using Assets.Code.Managers.Configs;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>
	/// The config picker: a row per config in three groups (production, custom, saved), each row
	/// with a button to choose the config and one to save a copy of it among the saved ones.
	/// </summary>
	public class ChooseConfigWindow : Window, ISetupable<ChooseConfigWindow.Model>
	{
		public class Model
		{
			public List<ConfigModel> productionConfigs;
			public List<ConfigModel> customConfigs;
			public List<ConfigModel> savedConfigs;
			public string defaultAuthId;
		}

		[SerializeField] private GameObject production;
		[SerializeField] private GameObject custom;
		[SerializeField] private GameObject saved;
		[SerializeField] private TextContent defaultAuthId;
		[SerializeField] private TextContent forcedAuth;

		public event Action<ConfigModel> configChoosen;

		public event Action<ConfigModel> saveConfig;

		/// <summary>The auth id typed in to replace the device's own; null when none is.</summary>
		public string ForcedAuth => string.IsNullOrEmpty(forcedAuth.Text) ? null : forcedAuth.Text;

		public void Setup(Model model)
		{
			defaultAuthId.Text = model.defaultAuthId;
			SetupGroup(production, model.productionConfigs);
			SetupGroup(custom, model.customConfigs);
			SetupGroup(saved, model.savedConfigs);
		}

		private void SetupGroup(GameObject group, List<ConfigModel> configs)
		{
			Rows.Clear(group);
			for (int i = 0; i < configs.Count; i++)
			{
				var config = configs[i];
				var row = Rows.Add(group, i.ToString(), config.ToString());
				Rows.AddButton(row, "choose").clicked += button => configChoosen?.Invoke(config);
				Rows.AddButton(row, "save").clicked += button => saveConfig?.Invoke(config);
			}
		}
	}
}
