// Stand-in for the Android OS (Mono.Android): activities, contexts and the generated resource ids.
// There is no Android workload or device here. An activity is started in-process; the screen is
// this process's standard output, where each started activity shows its title.
using System;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.OS;
using Android.Views;

namespace Android.Content
{
    public class Context
    {
        internal static Activity Top;

        public Context ApplicationContext { get; internal set; }

        /// <summary>
        /// Creates the activity, makes it the top activity and runs its OnCreate. A NoHistory
        /// activity that starts another is finished.
        /// </summary>
        public void StartActivity(Type type)
        {
            var activity = (Activity)Activator.CreateInstance(type);
            activity.ApplicationContext = ApplicationContext ?? this;
            Top = activity;
            Console.WriteLine("[" + activity.Title + "]");
            activity.Create();
            if (GetType().GetCustomAttribute<ActivityAttribute>()?.NoHistory == true)
                ((Activity)this).Finish();
        }
    }
}

namespace Android.Content.PM
{
    public enum ScreenOrientation
    {
        Unspecified,
        Portrait
    }
}

namespace Android.OS
{
    public class Bundle
    {
    }
}

namespace Android.App
{
    using Android.Content;
    using Android.Content.PM;
    using MvvmCross.Binding.Droid;

    [AttributeUsage(AttributeTargets.Class)]
    public class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public bool MainLauncher { get; set; }
        public string Icon { get; set; }
        public string Theme { get; set; }
        public bool NoHistory { get; set; }
        public ScreenOrientation ScreenOrientation { get; set; }
    }

    public class Activity : Context
    {
        /// <summary>What the content view binds to: the view model, for an MvvmCross activity.</summary>
        internal object DataContext;
        View _contentView;

        public Activity()
        {
            Title = GetType().GetCustomAttribute<ActivityAttribute>()?.Label;
        }

        public string Title { get; set; }
        public bool IsFinishing { get; private set; }

        protected virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        internal void Create()
        {
            OnCreate(null);
        }

        public void SetContentView(int layoutResID)
        {
            _contentView = MvxLayoutInflater.Inflate(this, layoutResID, DataContext);
        }

        public T FindViewById<T>(int id) where T : View
        {
            return (T)_contentView?.Find(id);
        }

        public void Finish()
        {
            IsFinishing = true;
        }
    }
}

namespace Android.Runtime
{
    using Android.Content;

    public static class ResourceIdManager
    {
        static bool _updated;

        /// <summary>Has each loaded app's generated Resource class hand its ids to the libraries, once.</summary>
        public static void UpdateIdValues()
        {
            if (_updated) return;
            _updated = true;
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
                assembly.GetType(assembly.GetName().Name + ".Resource")?.GetMethod("UpdateIdValues")?.Invoke(null, null);
        }
    }

    /// <summary>Finds ids and names in the generated Resource class of a context's app.</summary>
    internal static class ResourceLookup
    {
        static Type Kind(Context context, string kind)
        {
            return context.GetType().Assembly.GetTypes().First(t => t.Name == "Resource").GetNestedType(kind);
        }

        internal static string Name(Context context, string kind, int id)
        {
            return Kind(context, kind).GetFields().First(f => (int)f.GetValue(null) == id).Name;
        }

        /// <summary>The id that a layout names, as "@+id/name" or "@layout/name".</summary>
        internal static int Id(Context context, string reference)
        {
            var parts = reference.TrimStart('@', '+').Split('/');
            var kind = Kind(context, char.ToUpper(parts[0][0]) + parts[0].Substring(1));
            return (int)kind.GetField(parts[1]).GetValue(null);
        }
    }
}
