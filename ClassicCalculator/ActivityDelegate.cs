/*
 * A fragment that hosts one calculator skin. OnViewCreated runs a fixed chain of steps: it
 * publishes the display sizes, lets a subclass cancel startup, loads the user's preferences into
 * StaticVarsBase, builds the Calculator, wires the image buttons, applies fonts and restores the
 * saved memory values. The Calculator reports every state change through its SetLabel event. That
 * handler updates the indicator labels and the display and saves three memory values, which
 * OnLoadLastMemoryValue reads back on the next start. Finished operations reach the hosting
 * activity's history through RefreshMemoryList, so the activity must implement IMenuAction.
 */
namespace ClassicCalculator
{
	using System;
	using System.Collections.Generic;

	using Android.App;
	using Android.OS;
	using Android.Content;
	using Android.Graphics;
	using Android.Net;
	using Android.Support.V4.App;
	using Android.Views;
	using Android.Widget;
	using Android.Extensions;
	using Android.Extensions.Helpers;
	using ClassicCalculator.Core;
	using Android.Content.Res;

    public class ActivityDelegate : Android.Support.V4.App.Fragment
    {
        #region Public members

        /// <summary>
        /// The explicit numbers fix each item's integer value, so casts to and from int keep their
        /// meaning even if members are reordered.
        /// </summary>
        public enum MenuItemType
        {
            Skin = 0,
            Configuration = 1,
            Email = 2,
            Vibration = 3,
            Sound = 4,
            Help = 5,
            Unlock = 6
        }

        #endregion

        #region Protected members

        /// <summary>
        /// Nothing in this class adds entries. The list has to be filled before OnViewCreated wires
        /// the buttons, for example from an OnInitializing or OnButtonDynamicGeneration override.
        /// Each ResourceId must name an ImageButton in the activity's layout.
        /// </summary>
        protected List<ButtonAction> Buttons = new List<ButtonAction>();

        /// <summary>
        /// Most labels are optional and null-checked before use. pantalla and lblFullVersion are
        /// used without checks, so they must be assigned before OnViewCreated reaches fonts and the
        /// click wiring.
        /// </summary>
        protected TextView pantalla, lblShift, lblModeDeg, lblModeRad, lblModeGra, lblModeSd, lblMode, lblExp, lblMemory, lblFullVersion;
        protected ImageView background;
        private Calculator calculator;
        protected Android.Extensions.DoubleTapDelegate doubleTapDelegate;
        private int requestCode;

 	   	#endregion
 	   	
        #region ActivityDelegate implementation

        /// <summary>
        /// DISPLAY_FONT and DISPLAY_EXP_FONT name asset files loaded with Typeface.CreateFromAsset.
        /// The two sizes are base values to which the user's font-size setting is added.
        /// </summary>
        public virtual string DISPLAY_FONT { get { return "DS-DIGI.TTF"; } }
        public virtual string DISPLAY_EXP_FONT { get { return "DS-DIGI.TTF"; } }
        public virtual float DISPLAY_FONT_SIZE { get { return 20  ; } }
        public virtual float DISPLAY_EXP_FONT_SIZE { get { return 10  ; } }

        /// <summary>
        /// The digit limit is passed to the calculator's constructor and also stored in
        /// StaticVars.ActualDataValues.
        /// </summary>
        public virtual int DISPLAY_MAX_DIGITS { get { return 10; } }

        protected virtual Calculator Calculator
        {
            get { return this.calculator; }
            set { this.calculator = value; }
        }

        bool CanMoveOtherWindows
        {
            get { return StaticVarsBase.IsIntersticialShowed; }
        }

		public override void OnViewCreated (View view, Bundle savedInstanceState)
		{
			base.OnViewCreated (view, savedInstanceState);

			#region base skin config


			// Publishes this skin's sizes globally before any hook runs, so code that reads
			// StaticVars.ActualDataValues sees the current skin.
			StaticVars.ActualDataValues = new DataValues () 
            {
                DISPLAY_EXP_FONT_SIZE = DISPLAY_EXP_FONT_SIZE,
                DISPLAY_FONT_SIZE = DISPLAY_FONT_SIZE,
                DISPLAY_MAX_DIGITS = DISPLAY_MAX_DIGITS
            };

            // If a subclass returns false, every later step is skipped, including LockBar and
            // calculator creation. Calculator then stays null.
            if (!OnConfiguring())
                return;
			((IMenuAction) Activity).LockBar(false);

            //base
            OnConfigured();
            GC.Collect();
            // The order matters. OnConfigured must run first so that FontSize and isKeyMarked are
            // loaded before fonts are sized and touch handlers read them. The calculator must
            // exist before OnLoadLastMemoryValue calls Reset and before RefreshMemoryList is
            // attached to it.
            OnInitializing();
            OnCalculatorInitialization();
            OnButtonDynamicGeneration();
			OnInitializeAndSetButtons(this.Buttons);
            OnFontsInitialization();
            OnSettingsChanged();
            OnLoadLastMemoryValue();

            // Opens the market page of the full package when the full-version label is tapped.
            lblFullVersion.Click += delegate
			{
                NavigationHelper.NavigateMarket(this.Activity, StaticVarsGoogle.PACKAGE_FULL);
			};

			// Gives the calculator its history callback, which forwards formatted operations to
			// the activity.
			Calculator.RefreshMemoryList = RefreshMemoryList;

            // Set only after the whole startup chain has finished. An early return from
            // OnConfiguring leaves it unchanged.
            StaticVarsBase.isFinishedFirstLoad = true;

            Toast.MakeText(Activity, 
                           string.Format("{0} skin launched.", StaticVarsBase.model), 
                           ToastLength.Short).Show();
			#endregion
		}

		/// <summary>
		/// Builds "left op right = result" from LastMemory, LastActualMemory and ActualMemory. The
		/// format prints up to 14 decimals with no trailing zeros and uses the current culture's
		/// decimal separator. Example: 1.5, 2 and 0.75 with DIVIDE give "1.5 / 2 = 0.75". Any other
		/// operation type prints the enum name in the middle.
		/// </summary>
		public string GetOpertationString(MemoryListContext context)
		{
			var format = "0.##############";
			switch(context.LastOperationType)
			{
			case OperationType.PLUS:
				return string.Format("{0} + {1} = {2}", 
				                     context.LastMemory.ToString(format),
				                     context.LastActualMemory.ToString(format),
				                     context.ActualMemory.ToString(format)
				                    );
			case OperationType.MINUS:
				return string.Format("{0} - {1} = {2}", 
				                     context.LastMemory.ToString(format), 
				                     context.LastActualMemory.ToString(format),
				                     context.ActualMemory.ToString(format));
			case OperationType.DIVIDE:
				return string.Format("{0} / {1} = {2}", 
				                     context.LastMemory.ToString(format), 
				                     context.LastActualMemory.ToString(format), 
				                     context.ActualMemory.ToString(format));
			case OperationType.MULT:
				return string.Format("{0} * {1} = {2}", 
				                     context.LastMemory.ToString(format), 
				                     context.LastActualMemory.ToString(format), 
				                     context.ActualMemory.ToString(format));
			case OperationType.XPOWY:
				return string.Format("{0} POW {1} = {2}", 
				                     context.LastMemory.ToString(format), 
				                     context.LastActualMemory.ToString(format), 
				                     context.ActualMemory.ToString(format));
			case OperationType.XPOW1DIVY:
				return string.Format("{0} POW (1/{1}) = {2}", 
				                     context.LastMemory.ToString(format), 
				                     context.LastActualMemory.ToString(format), 
				                     context.ActualMemory.ToString(format));
			default:
				return string.Format("{0} {3} {1} = {2}", 
                                     context.LastMemory.ToString(format), 
				                     context.LastActualMemory.ToString(format), 
				                     context.ActualMemory.ToString(format), 
                                     context.LastOperationType);
			}
		}

		/// <summary>
		/// The history gets a line only when the previous operation is one of the six binary
		/// operators and the current operation is not RESULT (=). Anything else writes nothing.
		/// </summary>
		public bool OpertationWrites (MemoryListContext context)
		{
			if (context.OperationType == OperationType.RESULT)
			{
				return false;
			}
			switch(context.LastOperationType)
			{
			case OperationType.PLUS:
			case OperationType.MINUS:
			case OperationType.DIVIDE:
			case OperationType.MULT:
			case OperationType.XPOWY:
			case OperationType.XPOW1DIVY:
				return true;
			default:
				return false;
			}
		}

		/// <summary>
		/// Writes to the history only when OpertationWrites allows it, and stores ActualMemory as
		/// the entry's result. Example: 2 × 3 followed by + gives "2 * 3 = 6", while 2 × 3 followed
		/// by = writes nothing.
		/// </summary>
		public void RefreshMemoryList (MemoryListContext context)
		{
			if (OpertationWrites(context))
			{
				AddOperation(GetOpertationString(context), context.ActualMemory);
			}
		}

		/// <summary>
		/// Pass refresh as false to change the value several times without redrawing. Otherwise
		/// RefreshScreen(true) redraws the display at once.
		/// </summary>
		public void SetActualMemory (double value, bool refresh = true)
		{
			Calculator.SetActualMemory(value);
			if (refresh)
			{

				Calculator.RefreshScreen(true);
			}
		}

		/// <summary>
		/// The three history methods cast Activity to IMenuAction, so a host that does not
		/// implement it causes an InvalidCastException.
		/// </summary>
		public void AddOperation (string operation, double result)
		{
			((IMenuAction) Activity).AddOperation(operation, result);
		}

		public void RemoveOperation (NavigationMenuItem row)
		{
			((IMenuAction) Activity).RemoveOperation(row);
		}

		public void ClearOperations ()
		{
			((IMenuAction) Activity).ClearOperations();
		}



		/// <summary>
		/// Reads the three values saved by the SetLabel handler, each defaulting to 0, and hands
		/// them to Reset. The main value goes in as a double; memory and MRC go in as decimals.
		/// Convert.ToDecimal throws for NaN, infinity or values beyond the decimal range.
		/// </summary>
		void OnLoadLastMemoryValue()
		{
			var actual = AndroidHelper.LoadPreference(
				Activity, 
				StaticVars.SETTING_ACTUAL_MEMORY_VALUE, 
				typeof(double), 
				0);
			var memory = AndroidHelper.LoadPreference(
				Activity, 
				StaticVars.SETTING_MEMORY_VALUE, 
				typeof(double), 
				0);
			var mrc = AndroidHelper.LoadPreference(
				Activity, 
				StaticVars.SETTING_MRC_VALUE, 
				typeof(double), 
				0);
			calculator.Reset(
				true,
				Convert.ToDouble(actual),
				Convert.ToDecimal(memory),
				Convert.ToDecimal(mrc));

			// Tapping the display copies calculator.ToString(), the same text the SetLabel handler
			// shows on screen.
			pantalla.Click += delegate(object sender, EventArgs e)
				{
					ClipboardHelper.Set(this.Activity, calculator.ToString());
					
					Toast.MakeText(
						Activity, 
						"Value copied to clipboard", 
						ToastLength.Short).Show();};
			
		}

		#endregion

		#region AbstractFragment implementation
        
        /// <summary>
        /// Both resource properties throw unless overridden. OnCreateView inflates ResourceLayout,
        /// so every concrete skin must supply it.
        /// </summary>
        public virtual int ResourceLayout { get { throw new NotSupportedException(); } }

        public virtual int ResourceBackground { get { throw new NotSupportedException(); } }

        public override View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			// attachToRoot is false because the fragment manager attaches the returned view
			// itself.
			View v = inflater.Inflate(ResourceLayout, container, false);

			return v;
		}

        /// <summary>
        /// The two skin methods only replace the global model; nothing here reloads the view.
        /// </summary>
        private void ChangePreviousSkin ()
        {
            StaticVarsBase.model = StaticCalculatorModel.GetPreviousModel();
        }

        private void ChangeNextSkin ()
        {
            StaticVarsBase.model = StaticCalculatorModel.GetNextModel();
        }

        #region State of activity delegate subscribers

        /// <summary>
        /// Reapplies the font sizes. It runs at the end of startup and again when a child activity
        /// returns Result.FirstUser.
        /// </summary>
        public virtual void OnSettingsChanged ()
        {
            SetFontSizes();
        }

        public override void OnActivityResult (int requestCode, int resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            // Only Result.FirstUser triggers a refresh; Ok and Canceled results are ignored.
            if (resultCode == (int)Result.FirstUser)
                OnSettingsChanged();
        }

        #endregion

		#endregion

        /// <summary>
        /// Each button is made fully transparent but still takes touches. The action runs on press
        /// down, not on release. When key marking is on, a press paints a black highlight and
        /// release restores transparency.
        /// </summary>
        private void OnInitializeAndSetButtons(List<ButtonAction> actions)
        {
			actions.ForEach(item => {
                var tmp = Activity.FindViewById<ImageButton>(item.ResourceId);
                    tmp.SetAlpha(0);
				tmp.Touch += (sender, e) =>
				{
					if (e.Event.Action == MotionEventActions.Down)
					{
						if (StaticVarsBase.isKeyMarked)
                        {
	                        tmp.SetBackgroundColor(Color.Black);
                            tmp.SetAlpha(1);
                        }
						// Vibration and sound play before the click delegate runs, so feedback
						// comes even if the action takes time.
						if (item.IsPlayEffect)
								PlayKeyEffects();
						if (item.ClickDelegate != null)
                            item.ClickDelegate();
					}
					if (StaticVarsBase.isKeyMarked && e.Event.Action == MotionEventActions.Up)
                    {
                        tmp.SetAlpha(0);
	                    tmp.SetBackgroundColor(Color.Transparent);
                    }
				};
			});
        }

        /// <summary>
        /// Fonts come from the application's assets. The exponent label is optional.
        /// </summary>
        private void OnFontsInitialization()
        {
            this.pantalla.SetTypeface(Typeface.CreateFromAsset(Android.App.Application.Context.Assets, DISPLAY_FONT), TypefaceStyle.Normal);

            if (this.lblExp != null)
	            this.lblExp.SetTypeface(Typeface.CreateFromAsset(Android.App.Application.Context.Assets, DISPLAY_EXP_FONT), TypefaceStyle.Normal);

            SetFontSizes();
        }

        /// <summary>
        /// Each size is the skin's base plus the user's offset. Example: with FontSize 4, the
        /// display gets 24 and the exponent label 14.
        /// </summary>
        private void SetFontSizes ()
        {
            this.pantalla.TextSize = DISPLAY_FONT_SIZE + StaticVarsBase.FontSize;
            
            if (this.lblExp != null)
	            this.lblExp.TextSize = DISPLAY_EXP_FONT_SIZE  + StaticVarsBase.FontSize;
        }

        /// <summary>
        /// Reads the "configuration" preferences. Each key falls back to the current static value,
        /// so the defaults stay when a key is missing. Because the tutorial key includes the
        /// package version, the tutorial flag is read fresh for each version.
        /// </summary>
        public void OnConfigured()
        {
            var preferences = Activity.GetSharedPreferences("configuration", FileCreationMode.Private);
            if (preferences != null)
            {
                StaticVarsBase.isTutorial = preferences.GetBoolean("SettingsIsTutorial" + AndroidHelper.GetPackageVersion(Activity), StaticVarsBase.isTutorial);
                StaticVarsBase.isKeyMarked = preferences.GetBoolean("SettingsChkKeyMarked", StaticVarsBase.isKeyMarked);
                StaticVarsBase.isIdleDetection = preferences.GetBoolean("SettingsChkAllways", StaticVarsBase.isIdleDetection);
                StaticVarsBase.isVibrate = preferences.GetBoolean(StaticVars.SETTING_CHK_VIBRATE, StaticVarsBase.isVibrate);
                StaticVarsBase.isSound = preferences.GetBoolean(StaticVars.SETTING_CHK_SOUND, StaticVarsBase.isSound);
                
                StaticVarsBase.FontSize = preferences.GetInt(StaticVars.SETTING_FONT_SIZE, StaticVarsBase.FontSize);
                StaticVarsBase.VibrationTime = preferences.GetInt(StaticVars.SETTING_VIBRATION_TIME, StaticVarsBase.VibrationTime);

                // Apprate config

                StaticVarsBase.AppRunned = preferences.GetInt("SettingsAppRunned", StaticVarsBase.AppRunned);
                StaticVarsBase.AppNextRate = preferences.GetInt("SettingsAppNextRate", StaticVarsBase.AppNextRate);
                StaticVarsBase.AppIsRated = preferences.GetBoolean("SettingsAppIsRated", StaticVarsBase.AppIsRated);

                // Forced to 1 whenever the preferences exist, so PlaySound then uses "Sound1.mp3".
                StaticVarsBase.DefaultSound = 1;
            }

            // Keeps the screen on while idle detection is enabled.
            if (StaticVarsBase.isIdleDetection)
                Activity.Window.AddFlags(WindowManagerFlags.KeepScreenOn);
        }

        /// <summary>
        /// The extension point for cancelling startup: returning false stops OnViewCreated right
        /// after the sizes are published.
        /// </summary>
        public virtual bool OnConfiguring ()
		{
            return true;
		}

        public virtual void OnCalculatorInitialization ()
        {
            // The model depends on the runtime type: ActivityM2 gets CalculatorFx100C and every
            // other skin gets CalculatorFx82SX. Activator needs a public constructor taking the
            // digit count. If the created object is not a Calculator, the as-cast yields null.
            this.Calculator = Activator.CreateInstance(
                this is ActivityM2 ? typeof(CalculatorFx100C) : typeof(CalculatorFx82SX), 
                DISPLAY_MAX_DIGITS) as Calculator;

            // When the calculator switches off, the hosting activity is finished.
            this.Calculator.SetOff += Terminate;

            this.Calculator.OnDevelopment += () =>
            {
                ShowDialogHelper.ShowDialog(Activity, ResourceHelper.GetResource(Activity, Monodroid.Core.Resource.String.InprogressTitle),
                           ResourceHelper.GetResource(Activity, Monodroid.Core.Resource.String.InprogressContent), true);
            };
			// Ignores senders that are not a Calculator. The exponent text changes only in
			// exponent or engineering mode and otherwise keeps its last value. The display text is
			// replaced only when refreshNumber is true. The three memory values are saved every
			// time the event fires.
			this.Calculator.SetLabel += (s, refreshNumber) =>
			{

				if (s is Calculator)
				{
                    var calc = s as Calculator;

					if (lblMemory != null)
						lblMemory.Visibility = calc.HasMemory ? ViewStates.Visible : ViewStates.Invisible;

                    if (lblShift != null)
						lblShift.Visibility = calc.IsShiftPressed ? ViewStates.Visible : ViewStates.Invisible;

                    if (lblModeRad != null)
                        lblModeRad.Visibility = calc.ActualMode == MathematicalMode.Rad ? ViewStates.Visible : ViewStates.Invisible;

                    if (lblModeDeg != null)
                        lblModeDeg.Visibility = calc.ActualMode == MathematicalMode.Deg ? ViewStates.Visible : ViewStates.Invisible;

                    if (lblModeGra != null)
                        lblModeGra.Visibility = calc.ActualMode == MathematicalMode.Gra ? ViewStates.Visible : ViewStates.Invisible;
                    
                    if (lblModeSd != null)
                        lblModeSd.Visibility = calc.IsSdMode ? ViewStates.Visible : ViewStates.Invisible;

					if (lblExp != null)
						lblExp.Visibility = calc.IsExp ? ViewStates.Visible : ViewStates.Invisible;

					if (lblMode != null)
						lblMode.Visibility = calc.IsModePressed ? ViewStates.Visible : ViewStates.Invisible;

					// Exp
					if (lblExp != null)
					{
						if (calc.IsExp || calc.IsEngMode)
							lblExp.Text = calc.ExpToString;
					}

                    if (refreshNumber)
                        pantalla.Text = calc.ToString();

		            AndroidHelper.SavePreference(Activity, StaticVars.SETTING_ACTUAL_MEMORY_VALUE, calc.GetActualMemoryDouble());
		            AndroidHelper.SavePreference(Activity, StaticVars.SETTING_MEMORY_VALUE, calc.GetMemoryDouble());
		            AndroidHelper.SavePreference(Activity, StaticVars.SETTING_MRC_VALUE, calc.MR);
				}
			};
        }

		/// <summary>
		/// async void makes this fire-and-forget: PlayKeyEffects does not wait for playback. The
		/// file name comes from DefaultSound, for example 1 gives "Sound1.mp3".
		/// </summary>
		public async void PlaySound()
		{
			await AudioPlayer.Instance.StartAsync(Activity, "Sound" + StaticVarsBase.DefaultSound + ".mp3");
		}

		public void PlayKeyEffects ()
		{
			// Vibration uses StaticVarsBase.VibrationMiliseconds, and each effect is gated by its
			// own setting.
			if (StaticVarsBase.isVibrate)
                VibrateHelper.Vibrate(Activity, StaticVarsBase.VibrationMiliseconds);

			if (StaticVarsBase.isSound)
				PlaySound();
		}

        public void SendEmail (string to, string title, string msg)
        {
            EmailHelper.SendEmail(Activity, to, title, msg);
        }

        /// <summary>
        /// Releases the background bitmap by setting resource 0 and disposes the double-tap helper
        /// before the base view is torn down.
        /// </summary>
        public override void OnDestroyView ()
        {
            if (this.background != null)
            {
                this.background.Invalidate();
                this.background.SetImageResource(0);
            }

			if (doubleTapDelegate != null)
				doubleTapDelegate.Dispose();

			base.OnDestroyView ();
		}


        /// <summary>
        /// OnInitializing and OnButtonDynamicGeneration are empty hooks that run after
        /// configuration and before the buttons are wired.
        /// </summary>
        public virtual void OnInitializing()
        {

        }

        public virtual void OnButtonDynamicGeneration()
        {

        }


        /// <summary>
        /// Wired to the calculator's SetOff event, so switching off closes the hosting activity.
        /// </summary>
        public void Terminate()
        {
	        Activity.Finish();
        }
    }
}
