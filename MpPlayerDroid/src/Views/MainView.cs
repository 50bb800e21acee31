using Android.App;
using Android.Content.PM;
using Android.Gms.Ads;
using Android.OS;
using MvvmCross.Droid.Views;

namespace MpPlayer.Droid.Views
{
    [Activity(Label = "Rabi ul Awal Naats", ScreenOrientation = ScreenOrientation.Portrait)]
    public class MainView : MvxActivity
    {

	    protected override void OnCreate (Bundle bundle) 
		{
		    base.OnCreate (bundle);

			SetContentView(Resource.Layout.MainView);
			// This lookup must come after SetContentView, because before the layout is inflated
			// the ad view cannot be found.
			AdView mAdView = FindViewById<AdView>(Resource.Id.adView);
			// Requests from the device registered under this id are served as test ads.
			AdRequest adRequest = new AdRequest.Builder()
				.AddTestDevice("TEST_DEVICE_ID")
				.Build();
			mAdView.LoadAd(adRequest);
			// The interstitial uses its own unit id and a plain request without the test-device
			// setting. It loads asynchronously, so it is shown once it has loaded.
			InterstitialAd interstitialAd = new InterstitialAd(this);
			interstitialAd.AdUnitId = "ca-app-pub-0000000000000000/0000000000";
			interstitialAd.AdListener = new ShowWhenLoaded(interstitialAd);
			AdRequest.Builder builder = new AdRequest.Builder();
			interstitialAd.LoadAd(builder.Build());

	    }

		class ShowWhenLoaded : AdListener
		{
			readonly InterstitialAd _interstitialAd;

			public ShowWhenLoaded(InterstitialAd interstitialAd)
			{
				_interstitialAd = interstitialAd;
			}

			public override void OnAdLoaded()
			{
				_interstitialAd.Show();
			}
		}

    }
}
