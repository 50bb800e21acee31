/*
 * Launcher activity that shows the SplashScreen layout while MvvmCross starts; NoHistory keeps it
 * off the back stack once the next activity opens.
 */
using Android.App;
using Android.Content.PM;
using MvvmCross.Droid.Views;

namespace MpPlayer.Droid
{
	[Activity(
		Label = "Rabi Awal Naats"
        , MainLauncher = true
        , Icon = "@drawable/iconplayer"
        , Theme = "@style/Theme.Splash"
        , NoHistory = true
        , ScreenOrientation = ScreenOrientation.Portrait)]
	public class SplashScreen : MvxSplashScreenActivity
	{
        public SplashScreen()
            : base(Resource.Layout.SplashScreen)
        {
            
        }
	}
}
