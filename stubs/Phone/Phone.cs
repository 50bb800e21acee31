// Stand-in for the phone's launcher: it starts the app's MainLauncher activity through the Android
// stand-in, whose screen and sound are lines on standard output, then hands the app the taps read
// from standard input, one a line: "click <view id>" or "item <view id> <position>".
using System;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Content;
using Android.Views;
using MvvmCross.Binding.Droid.Views;
using MvvmCross.Platform;
using MvvmCross.Platform.Droid.Platform;

namespace Phone
{
    public static class Launcher
    {
        static Assembly _app;

        public static void Main()
        {
            Start();
            string line;
            while ((line = Console.ReadLine()) != null)
                Tap(line);
        }

        public static void Start()
        {
            _app = Assembly.Load("MpPlayer.Droid");
            var mainLauncher = _app.GetTypes().First(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
            new Context().StartActivity(mainLauncher);
        }

        /// <summary>A tap on the view whose id is named in the app's Resource.Id.</summary>
        public static void Tap(string line)
        {
            var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            var id = words.Length > 1 ? _app.GetTypes().First(t => t.Name == "Resource").GetNestedType("Id").GetField(words[1]) : null;
            var view = id == null ? null : Mvx.Resolve<IMvxAndroidCurrentTopActivity>().Activity.FindViewById<View>((int)id.GetValue(null));
            if (view == null)
                Console.WriteLine("no view: " + line);
            else if (words[0] == "click")
                view.PerformClick();
            else if (!(words[0] == "item" && view is MvxListView list && words.Length > 2 && int.TryParse(words[2], out var position) && list.PerformItemClick(position)))
                Console.WriteLine("no such tap: " + line);
        }
    }
}
