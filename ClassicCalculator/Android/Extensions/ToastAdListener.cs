using System;
using Android.Content;
using Android.Gms.Ads;
using Android.Widget;

namespace Android.Extensions
{
	/// <summary>
	/// Ad listener that runs the given actions and says with a toast when an ad fails to load.
	/// </summary>
	public class ToastAdListener : AdListener
	{
		readonly Context context;

		public Action AdLoadedAction;
		public Action<int> AdFailedToLoadAction;
		public Action AdClosed;

		public ToastAdListener(Context context)
		{
			this.context = context;
		}

		public override void OnAdLoaded()
		{
			base.OnAdLoaded();
			if (AdLoadedAction != null) AdLoadedAction();
		}

		public override void OnAdFailedToLoad(int errorCode)
		{
			base.OnAdFailedToLoad(errorCode);
			Toast.MakeText(context, string.Format("Ad failed to load (error {0})", errorCode), ToastLength.Short).Show();
			if (AdFailedToLoadAction != null) AdFailedToLoadAction(errorCode);
		}

		public override void OnAdClosed()
		{
			base.OnAdClosed();
			if (AdClosed != null) AdClosed();
		}
	}
}
