/*
 * Drives the app through PhoneTest's Phone and checks the screen text that each command returns,
 * on which toasts, dialogs, clipboard, sound and vibration show up as lines, along with the saved
 * preferences. Start(n) first picks the model at grid position n.
 */
using Android.Extensions;
using Android.Widget;
using ClassicCalculator.Core;
using Xunit;

namespace ClassicCalculator.Tests.App
{
	public class CalculatorScreenTests : PhoneTest
	{
		[Fact]
		public void PickingAModelShowsItAfterLoadingAndSavesIt()
		{
			var phone = Start();
			// Send runs pending work before it describes the screen, so the model has finished
			// loading and its toast shows in this one result.
			var screen = phone.Send("item calculator_selection_gridview 1");
			Assert.Contains("== Classic Calculator: Andromeda ==", screen);
			Assert.Contains("m2_pantalla: 0.", screen);
			Assert.Contains("toast: Andromeda skin launched.", screen);
			Assert.DoesNotContain("[dialog]", screen);
			Assert.Equal(CasioModel.Andromeda, Saved(phone, "SettingsActualModel", typeof(CasioModel)));
			// 8 then 1/x gives 1 ÷ 8 = 0.125.
			Assert.Contains("m2_pantalla: 0.125", Type(phone, "m2_btn8", "m2_btnUnoDivX"));
		}

		[Fact]
		public void KeysShowTheResult()
		{
			var phone = Start(2);
			var screen = Type(phone, "m3_btn1", "m3_btn2", "m3_btnPlus", "m3_btn7", "m3_btnEqual");
			Assert.Contains("m3_pantalla: 19.", screen);
			Assert.DoesNotContain("sound:", screen);
		}

		[Fact]
		public void OffClosesTheApp()
		{
			var phone = Start(4);
			Assert.Contains("finished", phone.Send("tap m6_btnOff"));
			Assert.True(phone.Activity.IsFinishing);
		}

		[Fact]
		public void EntryAndMemoryComeBackOnTheNextStart()
		{
			var phone = Start(0);
			Type(phone, "m1_btn5", "m1_btnMin", "m1_btnC", "m1_btn7");
			// A second Phone resets static fields as a new process would but keeps this test's
			// preference folder, so the entry 7 and the memory 5 stored by Min can only come back
			// from saved preferences.
			phone = Start(0);
			Assert.Contains("m1_pantalla: 7.", phone.Screen());
			Assert.Contains("m1_pantalla: 5.", phone.Send("tap m1_btnMr"));
		}

		[Fact]
		public void MPlusAddsOnce()
		{
			var phone = Start(0);
			MainActivityOf(phone).ShowFragment(CasioModel.Lupus);
			// ShowFragment is called outside Send, so pending work must be run by hand before the
			// Lupus keys are on the screen.
			Android.Host.RunPending();
			phone.Send("tap m4_btn5");
			// Recalling exactly 5 after C shows that M+ added the 5 once.
			Assert.Contains("m4_pantalla: 5.", Type(phone, "m4_btnMPlus", "m4_btnC", "m4_btnMr"));
		}

		[Fact]
		public void KeysWithoutBehaviourShowTheInProgressDialog()
		{
			var phone = Start(0);
			Assert.Contains("[dialog] In progress: This function is still in development. [OK]", phone.Send("tap m1_btnAbreParentesis"));
			Assert.DoesNotContain("[dialog]", phone.Send("dialog OK"));
			Menu(phone, 1);
			phone.Send("item calculator_selection_gridview 2");
			Assert.Contains("[dialog] In progress", phone.Send("tap m3_btnTaxPlus"));
		}

		[Fact]
		public void TappingTheDisplayCopiesItsValue()
		{
			var phone = Start(0);
			phone.Send("tap m1_btn8");
			var screen = phone.Send("tap m1_pantalla");
			Assert.Contains("clipboard: 8.", screen);
			Assert.Contains("toast: Value copied to clipboard", screen);
		}

		[Fact]
		public void KeyMarkingFlashesTheKeyVibrationAsksForItsTimeAndSoundPlays()
		{
			var phone = Start(0);
			Menu(phone, 4);
			phone.Send("tap btnChkKeyMarked");
			phone.Send("tap btnChkVibrate");
			phone.Send("tap btnChkSound");
			phone.Send("back");
			// The key is fetched before the press so that its alpha and colour can be read while
			// it is held and again after release.
			var key = phone.Activity.FindViewById<ImageButton>(Resource.Id.m1_btn1);
			var screen = phone.Send("press m1_btn1");
			Assert.Contains("vibrate: 25 ms", screen);
			Assert.Contains("sound: Sound1.mp3", screen);
			Assert.Equal(1, key.ImageAlpha);
			Assert.Equal(Android.Graphics.Color.Black, key.BackgroundColor);
			phone.Send("release m1_btn1");
			Assert.Equal(0, key.ImageAlpha);
		}

		[Fact]
		public async System.Threading.Tasks.Task AudioPlayerLoopsUntilStoppedAndSkipsAMissingAsset()
		{
			var phone = Start();
			var player = AudioPlayer.Instance;
			// Any asset that exists will do for looping; a missing asset leaves the player
			// stopped, and the await does not throw.
			await player.StartAsync(phone.Activity, "DS-DIGI.TTF", true);
			Assert.True(player.IsPlaying);
			player.Stop();
			Assert.False(player.IsPlaying);
			await player.StartAsync(phone.Activity, "missing.mp3");
			Assert.False(player.IsPlaying);
		}
	}
}
