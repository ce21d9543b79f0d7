using Android.App;
using Android.Gms.Analytics;

namespace Android.Extensions
{
	/// <summary>
	/// Sends screen views to the analytics tracker of the given tracking id.
	/// </summary>
	public class AnalyticsDelegate
	{
		readonly Tracker tracker;

		public AnalyticsDelegate(Activity activity, string trackingId)
		{
			tracker = GoogleAnalytics.GetInstance(activity).NewTracker(trackingId);
		}

		public void TrackScreen(string name)
		{
			tracker.SetScreenName(name);
			tracker.Send(new System.Collections.Generic.Dictionary<string, string> { { "&t", "screenview" } });
		}
	}
}
