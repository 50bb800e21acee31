// Stand-ins for the device's media player (Android.Media) and for Google Mobile Ads
// (Android.Gms.Ads). There is no device here: the player's sound, and its release, is a line on
// standard output naming the raw resource. The ad service is not rebuilt: its calls are accepted,
// no ad loads and none is shown.
using System;
using Android.Content;
using Android.Runtime;
using Android.Views;

namespace Android.Media
{
    public class MediaPlayer
    {
        readonly string _name;

        MediaPlayer(string name)
        {
            _name = name;
        }

        /// <summary>A prepared player of the raw resource with that id.</summary>
        public static MediaPlayer Create(Context context, int resid)
        {
            return new MediaPlayer(ResourceLookup.Name(context, "Raw", resid));
        }

        public void Start()
        {
            Console.WriteLine(_name + " started");
        }

        public void Pause()
        {
            Console.WriteLine(_name + " paused");
        }

        public void Stop()
        {
            Console.WriteLine(_name + " stopped");
        }

        public void Release()
        {
            Console.WriteLine(_name + " released");
        }
    }
}

namespace Android.Gms.Ads
{
    public class AdView : View
    {
        public void LoadAd(AdRequest request)
        {
        }
    }

    public class AdRequest
    {
        public class Builder
        {
            public Builder AddTestDevice(string deviceId)
            {
                return this;
            }

            public AdRequest Build()
            {
                return new AdRequest();
            }
        }
    }

    public abstract class AdListener
    {
        public virtual void OnAdLoaded()
        {
        }
    }

    public class InterstitialAd
    {
        public InterstitialAd(Context context)
        {
        }

        public string AdUnitId { get; set; }

        public AdListener AdListener { get; set; }

        public void LoadAd(AdRequest request)
        {
        }

        public void Show()
        {
        }
    }
}
