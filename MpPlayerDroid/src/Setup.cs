/*
 * Configures MvvmCross on Android: it builds the shared core App, supplies a debug trace and
 * registers the Android audio service before the base last-chance step runs.
 */
using Android.Content;
using MpPlayer.Services;
using MpPlayer.Droid.Service;
using MvvmCross.Core.ViewModels;
using MvvmCross.Droid.Platform;
using MvvmCross.Platform;
using MvvmCross.Platform.Platform;
using MvvmCross.Plugins.File;

namespace MpPlayer.Droid
{
    public class Setup
        : MvxAndroidSetup
    {
        public Setup(Context applicationContext)
            : base(applicationContext)
        {
        }
        protected override IMvxApplication CreateApp()
        {
            return new MpPlayer.App();
        }
		protected override IMvxTrace CreateDebugTrace()
		{
			return new DebugTrace();
		}
		protected override void InitializeLastChance()
		{
			 // The factory runs on first resolve, so every consumer of IAudioService gets the same
			 // AudioService and its player.
			 Mvx.LazyConstructAndRegisterSingleton<IAudioService>(() =>
			{
				return new AudioService();
			});
			base.InitializeLastChance();
		}
	}
}
