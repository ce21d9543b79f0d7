// Stand-in for Google Mobile Ads and Google Analytics. There is no ad network here: every ad
// request ends in the listener's failed-to-load callback and no ad is shown. Analytics records the
// screen names it is sent.
using System.Collections.Generic;
using Android.Content;

namespace Android.Gms.Ads
{
	public class AdRequest : Java.Lang.Object
	{
		public const int ErrorCodeNetworkError = 2;
		public IList<string> TestDevices { get; private set; }

		public class Builder
		{
			readonly List<string> devices = new List<string>();
			public Builder AddTestDevice(string deviceId) { devices.Add(deviceId); return this; }
			public AdRequest Build() { return new AdRequest { TestDevices = devices.AsReadOnly() }; }
		}
	}

	public class AdSize : Java.Lang.Object
	{
		public int Width, Height;
		public static readonly AdSize Banner = new AdSize { Width = 320, Height = 50 };
	}

	public abstract class AdListener : Java.Lang.Object
	{
		public virtual void OnAdLoaded() { }
		public virtual void OnAdFailedToLoad(int errorCode) { }
		public virtual void OnAdClosed() { }
	}

	static class AdNetwork
	{
		/// <summary>The answer comes later on the main thread, as it does from the network.</summary>
		public static void Request(AdListener listener)
		{
			Host.Post(() => listener?.OnAdFailedToLoad(AdRequest.ErrorCodeNetworkError));
		}
	}

	public class InterstitialAd : Java.Lang.Object
	{
		public InterstitialAd(Context context) { }
		public string AdUnitId { get; set; }
		public AdListener AdListener { get; set; }
		public bool IsLoaded { get; private set; }
		public void LoadAd(AdRequest request) { AdNetwork.Request(AdListener); }
		public void Show() { }
	}

	public class AdView : Views.ViewGroup
	{
		public AdView(Context context) : base(context) { }
		public AdSize AdSize { get; set; }
		public string AdUnitId { get; set; }
		public AdListener AdListener { get; set; }
		public void LoadAd(AdRequest request) { AdNetwork.Request(AdListener); }
		public void Pause() { }
		public void Resume() { }
		public void Destroy() { }
	}
}

namespace Android.Gms.Analytics
{
	public class Tracker : Java.Lang.Object
	{
		public readonly List<string> Screens = new List<string>();
		public string TrackingId { get; internal set; }
		string screen;
		public void SetScreenName(string name) { screen = name; }
		public void Send(IDictionary<string, string> hit) { Screens.Add(screen); }
	}

	public class GoogleAnalytics : Java.Lang.Object
	{
		public static GoogleAnalytics GetInstance(Context context) { return new GoogleAnalytics(); }
		public Tracker NewTracker(string trackingId) { return new Tracker { TrackingId = trackingId }; }
	}
}
