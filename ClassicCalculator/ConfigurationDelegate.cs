/*
 * Settings screen that shows toggle buttons and two sliders, keeps them in step with values held
 * in StaticVars and saves each change as a preference. OnActivityCreated finds the views, builds
 * an ad banner, writes the current StaticVars values into the controls and then calls a hook for
 * subclasses. Each toggle flips its StaticVars flag, redraws its button, saves the new value and
 * raises SettingsChanged so a listener can react. The banner's pause, resume and destroy calls
 * follow the fragment lifecycle.
 */
using System;
using Android.Extensions;
using Android.Extensions.Helpers;
using Android.Gms.Ads;
using Android.OS;
using Android.Views;
using Android.Widget;
using ClassicCalculator.Monodroid.Core;

namespace ClassicCalculator
{
	public class ConfigurationDelegate : Android.Support.V4.App.Fragment
	{
		public ConfigurationDelegate()
		{
		}

		/// <summary>
		/// Optional callback raised after any setting changes and once after the initial values are
		/// applied; null means nobody listens.
		/// </summary>
		public Action SettingsChanged;

		public ImageButton chkAllwaysOn;
		public ImageButton chkVibrate;
		public ImageButton chkSound;
		public ImageButton chkKeyMarked;

		public ImageView background;

		public SeekBar seekFontSize;
		public SeekBar seekVibrationTime;

		TextView lblSound;

		AdView adView;

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			var view = inflater.Inflate(Resource.Layout.Settings, container, false);
			return view;
		}

		public override void OnActivityCreated (Bundle savedInstanceState)
		{
			base.OnActivityCreated (savedInstanceState);
			background = Activity.FindViewById<ImageView>(Resource.Id.background_settings);

			// Must run before OnSetConfigurationValues, which uses the fields this assigns.
			OnInitializeButtons();

			var layout = Activity.FindViewById<LinearLayout>(Resource.Id.contentSettingsBanner);
			OnInitializeBanner(layout);

			GC.Collect();

			OnSetConfigurationValues();
			OnFinishInitialize();
		}

		/// <summary>
		/// The banner is created in code and added to the given layout, then loaded with a default
		/// request.
		/// </summary>
		private void OnInitializeBanner(LinearLayout layout)
		{
			adView = new AdView(this.Activity);
			adView.AdSize = AdSize.Banner;
			adView.AdUnitId = StaticVarsGoogle.GOOGLE_ADMOB_BANNER;

			layout.AddView(this.adView);
			var adRequestBuilder = new AdRequest.Builder();
			var adRequest = adRequestBuilder.Build();
			adView.LoadAd(adRequest);
		}

		public async void PlaySound(int selected)
		{

		}

		/// <summary>
		/// Reads a number from a radio button's text after removing "Sound", so "Sound3" gives 3. A
		/// missing button or text that does not parse gives 1.
		/// </summary>
		public int GetCheckSoundId(int resourceID)
		{
			var check = (RadioButton)Activity.FindViewById(resourceID);
			if (check != null)
			{
				try
				{
					return int.Parse(check.Text.Replace("Sound", string.Empty));
				}
				catch (Exception ex)
				{
					Console.Write(ex.Message);
				}
			}
			return 1;
		}

		/// <summary>
		/// Each OnSave method follows the same steps: flip the flag, redraw the button from the new
		/// value, save it, then notify.
		/// </summary>
		public virtual void OnSaveSound()
		{
			StaticVars.isSound = !StaticVars.isSound;

			ConfigureCheck(chkSound, StaticVars.isSound);
			AndroidHelper.SavePreference(Activity, StaticVars.SETTING_CHK_SOUND, StaticVars.isSound);

			if (SettingsChanged != null)
				SettingsChanged();
		}
		public virtual void OnSaveVibration()
		{
			StaticVars.isVibrate = !StaticVars.isVibrate;

			ConfigureCheck(chkVibrate, StaticVars.isVibrate);
			AndroidHelper.SavePreference(Activity, StaticVars.SETTING_CHK_VIBRATE, StaticVars.isVibrate);

			// The vibration time slider is only usable while vibration is on.
			seekVibrationTime.Enabled = StaticVars.isVibrate;

			if (SettingsChanged != null)
				SettingsChanged();
		}
		public virtual void OnSaveIdleDetection()
		{
			StaticVars.isIdleDetection = !StaticVars.isIdleDetection;

			ConfigureCheck(chkAllwaysOn, StaticVars.isIdleDetection);
			AndroidHelper.SavePreference(Activity, "SettingsChkAllways", StaticVars.isIdleDetection);

			if (SettingsChanged != null)
				SettingsChanged();
		}
		public virtual void OnSaveKeyMarked()
		{
			StaticVars.isKeyMarked = !StaticVars.isKeyMarked;

			ConfigureCheck(chkKeyMarked, StaticVars.isKeyMarked);
			AndroidHelper.SavePreference(Activity, "SettingsChkKeyMarked", StaticVars.isKeyMarked);

			if (SettingsChanged != null)
				SettingsChanged();
		}

		/// <summary>
		/// A toggle's state is shown only through its background drawable, on or off.
		/// </summary>
		public void ConfigureCheck(ImageButton sender, bool initialValue)
		{
			sender.SetBackgroundResource(initialValue ? Resource.Drawable.interrupt_on : Resource.Drawable.interrupt_off);

		}
		/// <summary>
		/// Handlers are already attached at this point, so setting Progress here can fire the
		/// slider handlers and save values again.
		/// </summary>
		public virtual void OnSetConfigurationValues()
		{
			ConfigureCheck(chkAllwaysOn, StaticVars.isIdleDetection);
			ConfigureCheck(chkVibrate, StaticVars.isVibrate);
			ConfigureCheck(chkKeyMarked, StaticVars.isKeyMarked);
			ConfigureCheck(chkSound, StaticVars.isSound);
			seekVibrationTime.Progress = StaticVars.VibrationTime;
			seekVibrationTime.Enabled = StaticVars.isVibrate;
			// The slider shows the absolute size: base 40 plus offset 5 puts the thumb at 45.
			seekFontSize.Progress = (int)StaticVars.ActualDataValues.DISPLAY_FONT_SIZE + StaticVars.FontSize;

			if (SettingsChanged != null)
				SettingsChanged();
		}

	
		void OnInitializeButtons()
		{
			chkAllwaysOn = Activity.FindViewById<ImageButton>(Resource.Id.btnChkAllways);
			chkVibrate = Activity.FindViewById<ImageButton>(Resource.Id.btnChkVibrate);
			chkSound = Activity.FindViewById<ImageButton>(Resource.Id.btnChkSound);
			chkKeyMarked = Activity.FindViewById<ImageButton>(Resource.Id.btnChkKeyMarked);

			seekFontSize = Activity.FindViewById<SeekBar>(Resource.Id.seekFontSize);
			seekVibrationTime = Activity.FindViewById<SeekBar>(Resource.Id.seekVibrationTime);
			lblSound = Activity.FindViewById<TextView>(Resource.Id.lblSound);


			// Before Honeycomb the sound toggle and its label are hidden but still take up space.
			if (!AndroidHelper.IsHoneycombOrAbove)
			{
				lblSound.Visibility = chkSound.Visibility = ViewStates.Invisible;
			}

			seekFontSize.Max = 100;
			seekFontSize.ProgressChanged += (sender1, e1) =>
			{
				// Values below 10 are raised to 10; that assignment fires this handler again with
				// 10, so the saved offset is based on 10.
				if (e1.Progress < 10)
				{
					seekFontSize.Progress = 10;
					return;
				}
				// Only the offset from the base display size is stored: progress 55 with base 40
				// saves 15.
				StaticVars.FontSize = e1.Progress - (int)StaticVars.ActualDataValues.DISPLAY_FONT_SIZE;
				AndroidHelper.SavePreference(Activity, StaticVars.SETTING_FONT_SIZE, StaticVars.FontSize);

				if (SettingsChanged != null)
					SettingsChanged();
			};
			// Vibration time is a step from 0 to 5, stored as is.
			seekVibrationTime.Max = 5;
			seekVibrationTime.ProgressChanged += (sender1, e1) =>
			{
				StaticVars.VibrationTime = e1.Progress;
				AndroidHelper.SavePreference(Activity, StaticVars.SETTING_VIBRATION_TIME, StaticVars.VibrationTime);
				if (SettingsChanged != null)
					SettingsChanged();
			};

			chkAllwaysOn.Click += (sender1, e1) => OnSaveIdleDetection();
			chkVibrate.Click += (sender1, e1) => OnSaveVibration();
			chkSound.Click += (sender1, e1) => OnSaveSound();
			chkKeyMarked.Click += (sender1, e1) => OnSaveKeyMarked();
		}

		public virtual void OnFinishInitialize()
		{
		}




		/// <summary>
		/// The banner is paused before the fragment pauses and resumed after it resumes.
		/// </summary>
		public override void OnPause()
		{
			adView.Pause ();
			base.OnPause();
		}

		public override void OnResume()
		{
			base.OnResume();
			adView.Resume();
		}
		public override void OnDestroy()
		{
			adView.Destroy();
			base.OnDestroy();
		}
	}
}
