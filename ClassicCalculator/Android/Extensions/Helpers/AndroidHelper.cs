using System;
using System.Globalization;
using Android.Content;
using Android.OS;

namespace Android.Extensions.Helpers
{
	/// <summary>
	/// Device checks and the app's preferences. Every value goes to the "configuration" preferences:
	/// bool and int as themselves, double and decimal as invariant text, so a value saved under a key
	/// is read back under it whichever of the two number types asks for it.
	/// </summary>
	public static class AndroidHelper
	{
		const string PreferencesName = "configuration";

		public static bool IsHoneycombOrAbove
		{
			get { return Build.VERSION.SdkInt >= BuildVersionCodes.Honeycomb; }
		}

		static ISharedPreferences Preferences(Context context)
		{
			return context.GetSharedPreferences(PreferencesName, FileCreationMode.Private);
		}

		public static void SavePreference(Context context, string key, bool value)
		{
			Preferences(context).Edit().PutBoolean(key, value).Commit();
		}

		public static void SavePreference(Context context, string key, int value)
		{
			Preferences(context).Edit().PutInt(key, value).Commit();
		}

		public static void SavePreference(Context context, string key, double value)
		{
			Preferences(context).Edit().PutString(key, value.ToString("R", CultureInfo.InvariantCulture)).Commit();
		}

		public static void SavePreference(Context context, string key, decimal value)
		{
			Preferences(context).Edit().PutString(key, value.ToString(CultureInfo.InvariantCulture)).Commit();
		}

		/// <summary>
		/// Returns the stored value as the given type (an enum is read from its stored int), or
		/// defaultValue converted to that type when the key is not stored.
		/// </summary>
		public static object LoadPreference(Context context, string key, Type type, object defaultValue)
		{
			var preferences = Preferences(context);
			if (type.IsEnum)
				return Enum.ToObject(type, preferences.GetInt(key, Convert.ToInt32(defaultValue)));
			if (type == typeof(bool))
				return preferences.GetBoolean(key, Convert.ToBoolean(defaultValue));
			if (type == typeof(int))
				return preferences.GetInt(key, Convert.ToInt32(defaultValue));
			var text = preferences.GetString(key, null);
			return text == null ? Convert.ChangeType(defaultValue, type) : Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
		}

		public static string GetPackageVersion(Context context)
		{
			return context.PackageManager.GetPackageInfo(context.PackageName, 0).VersionName;
		}
	}
}
