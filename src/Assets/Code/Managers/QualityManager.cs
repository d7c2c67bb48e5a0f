using Assets.Code.Enums;
using Assets.Code.Managers.Quality;
using Dallato;
using UnityEngine;

namespace Assets.Code.Managers
{
	/// <summary>
	/// The graphics quality level and the device figures the server is told at login. With no level
	/// saved yet, the auto adapter tunes the level to the frame rate and the level it settles on is saved.
	/// </summary>
	public class QualityManager : AbstractGameManager
	{
		private const string QUALITY_LEVEL_KEY = "qualityLevel";

		public OrderedDelegate<QualityLevel> qualityLevelChanged = new OrderedDelegate<QualityLevel>();

		public QualityLevel QualityLevel { get; private set; } = QualityLevel.GOOD;

		public int TargetFPS => 30;

		public int GraphicsMemorySize => SystemInfo.graphicsMemorySize;
		public int GraphicsShaderLevel => SystemInfo.graphicsShaderLevel;
		public int ProcessorCount => SystemInfo.processorCount;
		public int ProcessorFrequency => SystemInfo.processorFrequency;
		public int SystemMemorySize => SystemInfo.systemMemorySize;
		public int ScreenWidth => UnityEngine.Screen.width;
		public int ScreenHeight => UnityEngine.Screen.height;

		public override void OnCreated()
		{
			base.OnCreated();
			if (PlayerPrefs.HasKey(QUALITY_LEVEL_KEY))
				QualityLevel = (QualityLevel)PlayerPrefs.GetInt(QUALITY_LEVEL_KEY);
		}

		public override void OnGameModelAvailable()
		{
			base.OnGameModelAvailable();
			if (!PlayerPrefs.HasKey(QUALITY_LEVEL_KEY) && GetComponent<AutoQualityAdapter>() == null)
				gameObject.AddComponent<AutoQualityAdapter>().Setup(this, LiveContent.QualityAdapt, SaveQualityLevel);
		}

		public void SetQualityLevel(QualityLevel level)
		{
			if (level == QualityLevel)
				return;
			QualityLevel = level;
			qualityLevelChanged.Invoke(level);
		}

		private void SaveQualityLevel()
		{
			PlayerPrefs.SetInt(QUALITY_LEVEL_KEY, (int)QualityLevel);
			PlayerPrefs.Save();
		}
	}
}
