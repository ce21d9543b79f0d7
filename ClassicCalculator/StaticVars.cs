using ClassicCalculator.Core;

namespace ClassicCalculator
{
	/// <summary>
	/// The app's settings on top of StaticVarsBase: the active skin's display values and the
	/// preference keys that the settings and the calculator memory are saved under.
	/// </summary>
	public class StaticVars : StaticVarsBase
	{
		public static DataValues ActualDataValues;

		public const string SETTING_ACTUAL_MEMORY_VALUE = "SettingsActualMemoryValue";
		public const string SETTING_MEMORY_VALUE = "SettingsMemoryValue";
		public const string SETTING_MRC_VALUE = "SettingsMrcValue";
		public const string SETTING_CHK_VIBRATE = "SettingsChkVibrate";
		public const string SETTING_CHK_SOUND = "SettingsChkSound";
		public const string SETTING_FONT_SIZE = "SettingsFontSize";
		public const string SETTING_VIBRATION_TIME = "SettingsVibrationTime";
	}
}
