/*
 * Shows a loading fragment that locks the menu bar, puts up a progress dialog and requests an
 * interstitial ad, which is shown as soon as it loads. When the ad fails to load or is closed,
 * IsFinished is set, and CheckFinished then calls FinishLoading, which dismisses the dialog and
 * hands control to MainActivity.StartApp. If the ad is closed while the fragment is not resumed,
 * the finish waits until OnResume calls CheckFinished.
 */
using Android.App;
using Android.Extensions;
using Android.Content.PM;
using Android.Extensions.Helpers;
using Android.Extensions.MenuDrawer;
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using ClassicCalculator.Core;
using Android.Gms.Ads;

namespace ClassicCalculator
{
    public class LoadingScreen : Android.Support.V4.App.Fragment
    {
        private InterstitialAd interstitial;
        private ProgressDialog progressDialog;
        /// <summary>
        /// The ad listener callbacks set this flag. CheckFinished only acts once it is true, so
        /// either a callback or OnResume can be the one that completes loading.
        /// </summary>
        private bool IsFinished;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            (Activity as IMenuAction).LockBar(true);

            //show progress
            progressDialog = ProgressDialog.Show(Activity, "Please wait...", "Loading model...", true);

            // The listener lambdas read the interstitial field, which is assigned when this
            // initializer finishes and before LoadAd starts the request.
            interstitial = new InterstitialAd(Activity)
            {
                AdUnitId = StaticVarsGoogle.GOOGLE_ADMOB,

                AdListener = new ToastAdListener(Activity)
                {
                    AdLoadedAction = () => { if (interstitial.IsLoaded) interstitial.Show(); },
                    AdFailedToLoadAction = (s) => { IsFinished = true; CheckFinished(); },
                    AdClosed = () => { IsFinished = true; if (IsResumed) CheckFinished(); }
                }
            };
            interstitial.LoadAd(GetAdRequest(true));
        }

        public void CheckFinished()
        {
            if (IsFinished) FinishLoading();
        }

        public override void OnResume()
        {
            base.OnResume();
            // This completes a load whose ad was closed while the fragment was paused. Before any
            // ad callback sets IsFinished, the call does nothing.
            CheckFinished();
        }

        public void FinishLoading()
        {
            progressDialog.Dismiss();
            (Activity as MainActivity).StartApp();
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.LoadingScreen, container, false);

            return view;
        }

        public static AdRequest GetAdRequest(bool addTestDevice)
        {
            var testDevice = StaticVarsGoogle.GOOGLE_ADMOB;

            var builder = new AdRequest.Builder();
            if (addTestDevice)
                builder.AddTestDevice(testDevice);
            return builder.Build();
        }
    }
}
