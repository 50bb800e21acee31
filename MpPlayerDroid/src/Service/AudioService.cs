using Android.Media;
using MvvmCross.Platform.Droid.Platform;
using Android.Widget;
using MpPlayer.Services;
using MvvmCross.Platform;
using Android.Content;

namespace MpPlayer.Droid.Service
{
	public class AudioService : IAudioService
	{
		SeekBar seekBar;
		public MediaPlayer _ { get; set; }
		MediaPlayer _player;
		/// <summary>
		/// Does nothing until a file has been played, because _player is still null.
		/// </summary>
		public void Pause()
		{
			if (_player != null) _player.Pause();
		}
		public void Play()
		{
			if (_player != null) _player.Start();
		}

		void IAudioService.PlayAudio(string fileName)
		{

			// Stops and releases the current recitation's player before it is replaced, so two
			// recitations never play at once and no player is left holding the device's resources.
			if (_player != null)
			{
				_player.Stop();
				_player.Release();
			}
			// The name must match one of the raw resource names exactly, and each name matches at
			// most one branch. An unrecognised name leaves _player pointing at the old, released
			// player.
			if (fileName == "a2")
			{
				// MediaPlayer.Create needs a Context, and here it is the current top activity. It
				// returns a player that is already prepared, so Start can follow without a Prepare
				// call.
				_player = MediaPlayer.Create(Mvx.Resolve<IMvxAndroidCurrentTopActivity> ().Activity, Resource.Raw.a2);
			}
			if (fileName == "a3")
			{
				_player = MediaPlayer.Create(Mvx.Resolve<IMvxAndroidCurrentTopActivity>().Activity, Resource.Raw.a3);
			}
			else if (fileName == "a4")
			{
				_player = MediaPlayer.Create(Mvx.Resolve<IMvxAndroidCurrentTopActivity>().Activity, Resource.Raw.a4);
			}

			if (fileName == "a5")
			{
				_player = MediaPlayer.Create(Mvx.Resolve<IMvxAndroidCurrentTopActivity>().Activity, Resource.Raw.a5);
			}
			else if (fileName == "a6")
			{
				_player = MediaPlayer.Create(Mvx.Resolve<IMvxAndroidCurrentTopActivity>().Activity, Resource.Raw.a6);
			}
			if (fileName == "a7")
			{
				_player = MediaPlayer.Create(Mvx.Resolve<IMvxAndroidCurrentTopActivity>().Activity, Resource.Raw.a7);
			}
			else if (fileName == "a8")
			{
				_player = MediaPlayer.Create(Mvx.Resolve<IMvxAndroidCurrentTopActivity>().Activity, Resource.Raw.a8);
			}

			if (fileName == "a9")
			{
				_player = MediaPlayer.Create(Mvx.Resolve<IMvxAndroidCurrentTopActivity>().Activity, Resource.Raw.a9);
			}
			else if (fileName == "a10")
			{
				_player = MediaPlayer.Create(Mvx.Resolve<IMvxAndroidCurrentTopActivity>().Activity, Resource.Raw.a10);
			}
			if (fileName == "a11")
			{
				_player = MediaPlayer.Create(Mvx.Resolve<IMvxAndroidCurrentTopActivity>().Activity, Resource.Raw.a11);
			}
			else if (fileName == "a12")
			{
				_player = MediaPlayer.Create(Mvx.Resolve<IMvxAndroidCurrentTopActivity>().Activity, Resource.Raw.a12);
			}

			if (fileName == "a13")
			{
				_player = MediaPlayer.Create(Mvx.Resolve<IMvxAndroidCurrentTopActivity>().Activity, Resource.Raw.a13);
			}
			
			Play();
			SeekAudio();

		}
		public void SeekAudio()
		{
		}
    }
}
