// Stand-in for Android.App: activities with their content view, action bar and window, the
// application context, progress and alert dialogs, and the Activity attribute.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Views;

namespace Android.App
{
	public enum Result { Canceled = 0, Ok = -1, FirstUser = 1 }

	[AttributeUsage(AttributeTargets.Class)]
	public class ActivityAttribute : Attribute
	{
		public string Label { get; set; }
		public bool MainLauncher { get; set; }
		public string Icon { get; set; }
		public Content.PM.ScreenOrientation ScreenOrientation { get; set; }
	}

	public static class Application
	{
		/// <summary>
		/// This stub gives the current activity, or a fresh Context when there is none; in Android,
		/// Application.Context is the application context, which outlives every activity.
		/// </summary>
		public static Context Context { get { return (Context)Host.CurrentActivity ?? new Context(); } }
	}

	public class ActionBar : Java.Lang.Object
	{
		public bool IsShowing { get; private set; } = true;
		public void Show() { IsShowing = true; }
		public void Hide() { IsShowing = false; }
		public void SetDisplayHomeAsUpEnabled(bool value) { }
		public void SetHomeButtonEnabled(bool value) { }
	}

	public class Activity : Context
	{
		readonly FrameLayoutRoot content;

		public Activity()
		{
			content = new FrameLayoutRoot(this);
			ActionBar = new ActionBar();
			Window = new Window();
		}

		class FrameLayoutRoot : ViewGroup { public FrameLayoutRoot(Context c) : base(c) { } }

		public string Title { get; set; }
		public ActionBar ActionBar { get; private set; }
		public Window Window { get; private set; }
		public bool IsFinishing { get; private set; }
		public LayoutInflater LayoutInflater { get { return new LayoutInflater(this); } }
		public View ContentView { get { return content; } }

		/// <summary>Runs the start of the lifecycle as the phone does when the app is opened.</summary>
		public void Launch()
		{
			Host.CurrentActivity = this;
			OnCreate(null);
			OnPostCreate(null);
			OnResume();
			Host.RunPending();
		}

		protected virtual void OnCreate(Bundle savedInstanceState) { }
		protected virtual void OnPostCreate(Bundle savedInstanceState) { }
		protected virtual void OnResume() { }
		public virtual void OnConfigurationChanged(Content.Res.Configuration newConfig) { }
		public virtual bool OnOptionsItemSelected(IMenuItem item) { return false; }
		public virtual void OnBackPressed() { Finish(); }

		public void Finish()
		{
			IsFinishing = true;
			Host.Log("finished");
		}

		public void SetContentView(int layoutResId) { LayoutInflater.Inflate(layoutResId, content, true); }

		public View FindViewById(int id) { return content.FindViewById(id); }
		public T FindViewById<T>(int id) where T : View { return (T)FindViewById(id); }
	}

	public class DialogClickEventArgs : EventArgs
	{
		public int Which { get; set; }
	}

	public class Dialog : Java.Lang.Object
	{
		public string Title;
		public string Message;
		public bool Cancelable = true;
		public readonly List<KeyValuePair<string, EventHandler<DialogClickEventArgs>>> Buttons = new List<KeyValuePair<string, EventHandler<DialogClickEventArgs>>>();

		public bool IsShowing { get { return Host.Dialogs.Contains(this); } }

		public void Show() { if (!IsShowing) Host.Dialogs.Add(this); }
		public void Hide() { Host.Dialogs.Remove(this); }
		public void Dismiss() { Host.Dialogs.Remove(this); }

		/// <summary>A tap on one of its buttons: the handler runs and the dialog closes.</summary>
		public void Press(string text)
		{
			var index = Buttons.FindIndex(b => string.Equals(b.Key, text, StringComparison.OrdinalIgnoreCase));
			if (index < 0) throw new ArgumentException("no button " + text);
			Buttons[index].Value?.Invoke(this, new DialogClickEventArgs { Which = -1 - index });
			Dismiss();
		}
	}

	public class AlertDialog : Dialog
	{
		public class Builder
		{
			readonly Context context;
			readonly AlertDialog dialog = new AlertDialog();

			public Builder(Context context) { this.context = context; }

			public Builder SetTitle(string title) { dialog.Title = title; return this; }
			public Builder SetTitle(int resId) { return SetTitle(context.GetText(resId)); }
			public Builder SetMessage(string message) { dialog.Message = message; return this; }
			public Builder SetMessage(int resId) { return SetMessage(context.GetText(resId)); }
			public Builder SetCancelable(bool cancelable) { dialog.Cancelable = cancelable; return this; }

			public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler) { dialog.Buttons.Add(new KeyValuePair<string, EventHandler<DialogClickEventArgs>>(text, handler)); return this; }
			public Builder SetPositiveButton(int resId, EventHandler<DialogClickEventArgs> handler) { return SetPositiveButton(context.GetText(resId), handler); }
			/// <summary>
			/// Stored as one more entry in Buttons, so its Which is -1 minus its position. Android
			/// always reports a negative button as -2, which this stub matches only when the
			/// negative button is added second.
			/// </summary>
			public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler) { return SetPositiveButton(text, handler); }
			public Builder SetNegativeButton(int resId, EventHandler<DialogClickEventArgs> handler) { return SetPositiveButton(context.GetText(resId), handler); }

			public AlertDialog Create() { return dialog; }
			public AlertDialog Show() { dialog.Show(); return dialog; }
		}
	}

	public class ProgressDialog : AlertDialog
	{
		/// <summary>
		/// The indeterminate argument is ignored here, whereas Android applies it to the dialog's
		/// progress indicator.
		/// </summary>
		public static ProgressDialog Show(Context context, string title, string message, bool indeterminate)
		{
			var dialog = new ProgressDialog { Title = title, Message = message };
			dialog.Show();
			return dialog;
		}
	}
}
