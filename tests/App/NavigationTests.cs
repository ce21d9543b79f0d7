/*
 * Checks moving between the app's screens: the model selector shown at start, the left drawer's
 * entries once a model is loaded, the right drawer of finished operations, settings that persist
 * across starts, the order in which Back closes things, the rate dialog and stepping to the
 * previous model. Results are read from the screen text, saved preferences and MainActivity's
 * members.
 */
using ClassicCalculator.Core;
using Xunit;

namespace ClassicCalculator.Tests.App
{
	public class NavigationTests : PhoneTest
	{
		[Fact]
		public void StartShowsTheSelectorWithTheDrawerLockedAndDisabled()
		{
			var phone = Start();
			var screen = phone.Screen();
			Assert.Contains("== Select your calculator ==", screen);
			Assert.Contains("[5] <selection_calculator_m7>", screen);
			// The grid holds six models, at positions 0 to 5.
			Assert.DoesNotContain("[6] <selection", screen);
			Assert.Contains("drawer FragmentLeft: open, locked", screen);
			Assert.False(MainActivityOf(phone).IsEnabledMenuDrawer);
		}

		[Fact]
		public void LeftDrawerEntriesWaitForLoadingThenOpenTheirScreens()
		{
			var phone = Start();
			// Before any model is picked, a drawer entry only shows a toast.
			Assert.Contains("toast: Menu is disabled until any calculator selected...", phone.Send("item FragmentLeft 4"));
			phone.Send("item calculator_selection_gridview 0");

			Assert.Contains("== Select your calculator ==", Menu(phone, 1));
			phone.Send("back");
			// The first Back closes the left drawer, which is still open over the selector, and
			// the second returns to the model.
			phone.Send("back");
			var screen = Menu(phone, 2);
			Assert.Contains("== Classic Calculator: Select app ==", screen);
			Assert.Contains("img_app_1: <>", screen);
			Assert.Contains("opened: android.intent.action.VIEW market://details?id=com.wellavel.classic3deye", phone.Send("tap img_app_1"));
			// Entry 3 opens the store page and also records the app as rated.
			Assert.Contains("opened: android.intent.action.VIEW market://details?id=com.wellavel.casiom1", Menu(phone, 3));
			Assert.Equal(true, Saved(phone, "SettingsAppIsRated", typeof(bool)));
			Assert.Contains("btnChkVibrate: <interrupt_off>", Menu(phone, 4));
			phone.Send("back");
			screen = Menu(phone, 5);
			// Screen adds this mark when the action bar is hidden.
			Assert.Contains("(full screen)", screen);
			Assert.Contains("toast: Full screen enabled, slide from left to show menu", screen);
			Assert.Equal(true, Saved(phone, "SettingsFullscreen", typeof(bool)));
			Assert.Contains("opened: android.intent.action.VIEW market://details?id=com.wellavel.casiom1full", Menu(phone, 6));
			Assert.Contains("opened: android.intent.action.VIEW market://details?id=com.wellavel.casiom1full", phone.Send("tap m1_lblFullVersion"));
		}

		[Fact]
		public void RightDrawerListsFinishedOperations()
		{
			var phone = Start(0);
			// The second plus completes 2 + 3, which appears as history row 1.
			Type(phone, "m1_btn2", "m1_btnPlus", "m1_btn3", "m1_btnPlus");
			var screen = phone.Send("option action_menu");
			Assert.Contains("drawer FragmentRight: open", screen);
			Assert.Contains("[1] <ic_action_new> 2 + 3 = 5", screen);
			// The header button empties the history list, and action_menu toggles the right drawer
			// open and shut.
			Assert.DoesNotContain("[1]", phone.Send("tap btnHeaderSelected"));
			Assert.Contains("drawer FragmentRight: closed", phone.Send("option action_menu"));

			Type(phone, "m1_btn4", "m1_btnMultiply");
			phone.Send("option action_menu");
			// In the free version, tapping a history row only shows a toast and closes the drawer.
			screen = phone.Send("item FragmentRight 1");
			Assert.Contains("toast: Menu is disabled in FREE version...", screen);
			Assert.Contains("drawer FragmentRight: closed", screen);
		}

		[Fact]
		public void SettingsToggleSaveAndComeBack()
		{
			var phone = Start(0);
			var screen = Menu(phone, 4);
			Assert.Contains("seekVibrationTime: 1/5 (disabled)", screen);
			Assert.Contains("seekFontSize: 40/100", screen);
			screen = Type(phone, "btnChkAllways", "btnChkSound", "btnChkKeyMarked", "btnChkVibrate");
			Assert.Contains("btnChkAllways: <interrupt_off>", screen);
			Assert.Contains("btnChkSound: <interrupt_on>", screen);
			Assert.Contains("btnChkKeyMarked: <interrupt_on>", screen);
			Assert.Contains("btnChkVibrate: <interrupt_on>", screen);
			// Carriage returns are dropped so the check holds on any line ending, and the newline
			// proves that no (disabled) mark follows.
			Assert.Contains("seekVibrationTime: 1/5\n", screen.Replace("\r", ""));
			phone.Send("seek seekVibrationTime 3");
			phone.Send("seek seekFontSize 50");
			// The bar's 50 is saved as 10 under the font key, yet the display's text size becomes
			// 50 after Back.
			Assert.Equal(10, Saved(phone, StaticVars.SETTING_FONT_SIZE, typeof(int)));
			phone.Send("back");
			Assert.Equal(50, phone.Activity.FindViewById<Android.Widget.TextView>(Resource.Id.m1_pantalla).TextSize);

			// A new Phone keeps the preference folder, so every setting below must come back from
			// storage.
			phone = Start(0);
			screen = Menu(phone, 4);
			Assert.Contains("btnChkAllways: <interrupt_off>", screen);
			Assert.Contains("btnChkVibrate: <interrupt_on>", screen);
			Assert.Contains("seekVibrationTime: 3/5", screen);
			Assert.Contains("seekFontSize: 50/100", screen);
		}

		[Fact]
		public void BackClosesDrawersReturnsToTheModelAndClosesTheApp()
		{
			var phone = Start();
			Assert.Contains("== Select your calculator ==", phone.Send("back"));
			phone.Send("item calculator_selection_gridview 3");
			phone.Send("option home");
			Assert.Contains("drawer FragmentLeft: closed", phone.Send("back"));
			Menu(phone, 4);
			Assert.Contains("m5_pantalla", phone.Send("back"));
			Menu(phone, 1);
			Assert.Contains("drawer FragmentLeft: closed", phone.Send("back"));
			Assert.Contains("m5_pantalla", phone.Send("back"));
			// With no drawer open over the model, Back finishes the activity.
			Assert.Contains("finished", phone.Send("back"));
		}

		[Fact]
		public void RateDialogCountsRunsAndNoPostponesIt()
		{
			var phone = Start(0);
			MainActivityOf(phone).RateAppDialog();
			Assert.Contains("[dialog] Rate Classic Calculator", phone.Screen());
			Assert.Equal(1, Saved(phone, "SettingsAppRunned", typeof(int)));
			phone.Send("dialog Later");
			Assert.Equal(16, Saved(phone, "SettingsAppNextRate", typeof(int)));
			Assert.Equal(false, Saved(phone, "SettingsAppIsRated", typeof(bool)));

			MainActivityOf(phone).RateAppDialog();
			Assert.Contains("opened: android.intent.action.VIEW market://details?id=com.wellavel.casiom1", phone.Send("dialog Rate now"));
			Assert.Equal(true, Saved(phone, "SettingsAppIsRated", typeof(bool)));
		}

		[Fact]
		public void PreviousModelStepsBackAndShowsIt()
		{
			var phone = Start(0);
			MainActivityOf(phone).MenuPreviousModel();
			// Model 0 is the first, so the previous model wraps to Virgo, whose display carries
			// the same m7 as the grid's last image. The call is made outside Send, so pending work
			// is run by hand.
			Android.Host.RunPending();
			Assert.Equal(CasioModel.Virgo, StaticVarsBase.model);
			Assert.Contains("m7_pantalla", phone.Screen());
			Assert.Equal(CasioModel.Virgo, Saved(phone, "SettingsActualModel", typeof(CasioModel)));
		}
	}
}
