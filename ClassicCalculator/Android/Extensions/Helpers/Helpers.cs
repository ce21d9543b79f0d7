/*
 * Thin static wrappers over Android calls that keep no state between calls. Each class builds an
 * intent, a dialog or a system-service call from its arguments and runs it at once. The store page
 * and the email form open through StartActivity with a view or send intent. The dialogs are built
 * with AlertDialog.Builder and shown immediately, while the clipboard and vibration go through
 * casts of GetSystemService.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;

namespace Android.Extensions.Helpers
{
	/// <summary>
	/// Opens an app's store page.
	/// </summary>
	public static class NavigationHelper
	{
		public static void NavigateMarket(Activity activity)
		{
			NavigateMarket(activity, activity.PackageName);
		}

		public static void NavigateMarket(Activity activity, string package)
		{
			activity.StartActivity(new Intent(Intent.ActionView, Android.Net.Uri.Parse("market://details?id=" + package)));
		}
	}

	/// <summary>
	/// Asks the user to rate the app; each answer runs its action with the open dialog.
	/// </summary>
	public static class AppRaterHelper
	{
		public static void ShowRateDialog(Activity activity, int title, int message, int yes, int no,
			Action<Dialog> onYes, Action<Dialog> onNo)
		{
			// The variable is declared before it is assigned so the button lambdas can capture it.
			// They run only after Create has returned and the dialog is set, so onYes and onNo
			// receive the dialog being shown.
			AlertDialog dialog = null;
			dialog = new AlertDialog.Builder(activity)
				.SetTitle(title)
				.SetMessage(message)
				.SetPositiveButton(yes, (sender, e) => onYes(dialog))
				.SetNegativeButton(no, (sender, e) => onNo(dialog))
				.Create();
			dialog.Show();
		}
	}

	public static class ClipboardHelper
	{
		public static void Set(Context context, string text)
		{
			((ClipboardManager)context.GetSystemService(Context.ClipboardService)).Text = text;
		}
	}

	public static class VibrateHelper
	{
		public static void Vibrate(Context context, int milliseconds)
		{
			((Vibrator)context.GetSystemService(Context.VibratorService)).Vibrate(milliseconds);
		}
	}

	public static class EmailHelper
	{
		public static void SendEmail(Context context, string to, string title, string message)
		{
			var intent = new Intent(Intent.ActionSend)
				.PutExtra(Intent.ExtraEmail, new[] { to })
				.PutExtra(Intent.ExtraSubject, title)
				.PutExtra(Intent.ExtraText, message)
				.SetType("message/rfc822");
			context.StartActivity(intent);
		}
	}

	/// <summary>
	/// A message with an OK button; cancelable says whether Back may also close it.
	/// </summary>
	public static class ShowDialogHelper
	{
		public static void ShowDialog(Activity activity, string title, string content, bool cancelable)
		{
			new AlertDialog.Builder(activity)
				.SetTitle(title)
				.SetMessage(content)
				.SetCancelable(cancelable)
				.SetPositiveButton("OK", null)
				.Show();
		}
	}

	public static class ResourceHelper
	{
		public static string GetResource(Activity activity, int id)
		{
			return activity.GetString(id);
		}
	}
}
