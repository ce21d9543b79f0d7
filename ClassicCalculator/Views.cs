/*
 * Contract the host activity gives its fragments for navigation, titles, the menu drawer and the
 * active calculator model, plus a struct of display values.
 */
using Android.Extensions;
using Android.OS;
using ClassicCalculator.Core;

namespace ClassicCalculator
{
	public interface IMenuAction
	{
		bool IsEnabledMenuDrawer{ get; set;}
		void AddOperation(string text, object data);
		void RemoveOperation(NavigationMenuItem row);
		void ClearOperations();
		void ShowFragment(CasioModel model);
		void ShowConfigurationFragment();
		void ShowApplicationSelectionFragment();
		void ShowCalculatorSelectionFragment();
		void ShowLoadingFragment();
		void SetModel(CasioModel model, bool savePreferences);
		void LockBar(bool active);
		void SetTitle(string title);
	}

	/// <summary>
	/// Display sizing values; the settings screen adds the user's font offset to DISPLAY_FONT_SIZE.
	/// </summary>
	public struct DataValues
	{
		public float DISPLAY_FONT_SIZE;
		public float DISPLAY_EXP_FONT_SIZE;
		public int DISPLAY_MAX_DIGITS;
	}
}
