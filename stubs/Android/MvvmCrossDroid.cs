// Stand-in for MvvmCross 5's Android part (MvvmCross.Droid, MvvmCross.Binding.Droid): the setup,
// the splash and view activities, the layout inflater with its bindings, and MvxListView.
// MvvmCross is not served by the package registry here; only what the app calls is written.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Input;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using MvvmCross.Binding.Droid;
using MvvmCross.Core.ViewModels;
using MvvmCross.Droid.Views;
using MvvmCross.Platform;
using MvvmCross.Platform.Converters;
using MvvmCross.Platform.Droid.Platform;
using MvvmCross.Platform.Platform;
using MvvmCross.Platform.Plugins;

namespace MvvmCross.Platform.Droid.Platform
{
    public interface IMvxAndroidCurrentTopActivity
    {
        Activity Activity { get; }
    }

    class MvxAndroidCurrentTopActivity : IMvxAndroidCurrentTopActivity
    {
        public Activity Activity
        {
            get { return Context.Top; }
        }
    }
}

namespace MvvmCross.Droid.Platform
{
    public abstract class MvxAndroidSetup
    {
        /// <summary>
        /// The application context is ignored in this stub, unlike MvvmCross, whose setup keeps it
        /// for its ApplicationContext.
        /// </summary>
        protected MvxAndroidSetup(Context applicationContext)
        {
        }

        internal IMvxApplication App { get; private set; }

        protected abstract IMvxApplication CreateApp();

        protected virtual IMvxTrace CreateDebugTrace()
        {
            return null;
        }

        protected virtual void InitializeLastChance()
        {
        }

        public void Initialize()
        {
            var trace = CreateDebugTrace();
            Mvx.LazyConstructAndRegisterSingleton(() => trace);
            var types = GetType().Assembly.GetTypes().Where(t => t.IsClass && !t.IsAbstract).ToList();
            foreach (var bootstrap in types.Where(typeof(IMvxBootstrapAction).IsAssignableFrom))
            {
                Trace("Running {0}", bootstrap.Name);
                ((IMvxBootstrapAction)Activator.CreateInstance(bootstrap)).Run();
            }
            App = CreateApp();
            App.Initialize();
            foreach (var converter in types.Where(typeof(IMvxValueConverter).IsAssignableFrom))
            {
                var name = converter.Name.Replace("ValueConverter", "");
                Trace("Converter {0}", name);
                MvxLayoutInflater.Converters[name] = (IMvxValueConverter)Activator.CreateInstance(converter);
            }
            var viewModels = App.GetType().Assembly.GetTypes();
            MvxActivity.ViewModelTypes = types.Where(t => t.IsSubclassOf(typeof(MvxActivity)))
                .ToDictionary(view => view, view => viewModels.FirstOrDefault(t => t.Name == view.Name + "Model"));
            Mvx.LazyConstructAndRegisterSingleton<IMvxViewModelLoader>(() => new MvxViewModelLoader());
            Mvx.LazyConstructAndRegisterSingleton<IMvxAndroidCurrentTopActivity>(() => new MvxAndroidCurrentTopActivity());
            InitializeLastChance();
        }

        internal static void Trace(string message, params object[] args)
        {
            Mvx.Resolve<IMvxTrace>()?.Trace(MvxTraceLevel.Diagnostic, "MvxAndroidSetup", message, args);
        }
    }
}

namespace MvvmCross.Droid.Views
{
    using MvvmCross.Droid.Platform;

    /// <summary>Shows the view model that the view's name points at (MainView shows MainViewModel).</summary>
    public class MvxActivity : Activity
    {
        internal static Dictionary<Type, Type> ViewModelTypes = new Dictionary<Type, Type>();

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            DataContext = Mvx.Resolve<IMvxViewModelLoader>().LoadViewModel(ViewModelTypes[GetType()]);
        }
    }

    /// <summary>Shows its layout, sets up the app and starts the view of the app start.</summary>
    public class MvxSplashScreenActivity : Activity
    {
        readonly int _resourceId;

        protected MvxSplashScreenActivity(int resourceId)
        {
            _resourceId = resourceId;
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(_resourceId);
            var setupType = GetType().Assembly.GetTypes().First(t => t.IsSubclassOf(typeof(MvxAndroidSetup)));
            var setup = (MvxAndroidSetup)Activator.CreateInstance(setupType, ApplicationContext);
            setup.Initialize();
            StartActivity(MvxActivity.ViewModelTypes.First(v => v.Value == setup.App.AppStart).Key);
        }
    }
}

namespace MvvmCross.Binding.Droid
{
    /// <summary>
    /// Inflates a layout of the app's Resources/layout folder. Each element's attributes set the
    /// view's properties of the same name, and its MvxBind ("Target Source[, Converter=Name]"
    /// clauses split by ';') binds the view to the data context.
    /// </summary>
    internal static class MvxLayoutInflater
    {
        internal static readonly Dictionary<string, IMvxValueConverter> Converters = new Dictionary<string, IMvxValueConverter>();

        internal static View Inflate(Context context, int layoutId, object dataContext)
        {
            // Layouts are read as .axml files from the output folder at run time in this stub,
            // unlike Android, which inflates the compiled layout resource.
            var file = Path.Combine(AppContext.BaseDirectory, "Resources", "layout", ResourceLookup.Name(context, "Layout", layoutId) + ".axml");
            return Create(context, XElement.Load(file), dataContext);
        }

        static View Create(Context context, XElement element, object dataContext)
        {
            var typeName = element.Name.LocalName.Split('.').Last();
            var view = (View)Activator.CreateInstance(typeof(View).Assembly.GetTypes().First(t => t.Name == typeName));
            view.Context = context;
            foreach (var attribute in element.Attributes())
            {
                var property = view.GetType().GetProperty(attribute.Name.LocalName, BindingFlags.IgnoreCase | BindingFlags.Public | BindingFlags.Instance);
                if (property != null)
                    property.SetValue(view, attribute.Value.StartsWith("@") ? ResourceLookup.Id(context, attribute.Value) : attribute.Value);
            }
            foreach (var child in element.Elements())
                ((ViewGroup)view).Children.Add(Create(context, child, dataContext));
            var bind = element.Attributes().FirstOrDefault(a => a.Name.LocalName == "MvxBind");
            if (bind != null)
                Bind(view, bind.Value, dataContext);
            return view;
        }

        /// <summary>
        /// An event target (Click) executes the source command. A property target is set from the
        /// source, through the converter, and again whenever the source raises its change.
        /// </summary>
        static void Bind(View view, string bindings, object source)
        {
            foreach (var clause in bindings.Split(';', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries))
            {
                var parts = clause.Split(',', StringSplitOptions.TrimEntries);
                var words = parts[0].Split(' ', StringSplitOptions.RemoveEmptyEntries);
                var sourceProperty = source.GetType().GetProperty(words[1]);
                var targetEvent = view.GetType().GetEvent(words[0]);
                if (targetEvent != null)
                {
                    // The command runs with a null parameter and no CanExecute check in this stub,
                    // unlike MvvmCross's click binding, which skips Execute when CanExecute is
                    // false.
                    targetEvent.AddEventHandler(view, new EventHandler((s, e) => ((ICommand)sourceProperty.GetValue(source)).Execute(null)));
                    continue;
                }
                var targetProperty = view.GetType().GetProperty(words[0]);
                var converter = parts.Length > 1 ? Converters[parts[1].Split('=')[1].Trim()] : null;
                Action update = () =>
                {
                    var value = sourceProperty.GetValue(source);
                    if (converter != null)
                        value = converter.Convert(value, targetProperty.PropertyType, null, CultureInfo.CurrentUICulture);
                    targetProperty.SetValue(view, value);
                };
                update();
                if (source is INotifyPropertyChanged notifying)
                    notifying.PropertyChanged += (s, e) => { if (e.PropertyName == words[1]) update(); };
            }
        }
    }

    /// <summary>The library's own ids, which the app's generated Resource class assigns.</summary>
    public class Resource
    {
        public class Attribute
        {
            public static int MvxBind, MvxDropDownItemTemplate, MvxGroupItemTemplate, MvxItemTemplate, MvxLang, MvxSource, MvxTemplate;
        }

        public class Id
        {
            public static int MvvmCrossTagId, MvxBindingTagUnique;
        }

        public class Styleable
        {
            public static int[] MvxBinding, MvxControl, MvxExpandableListView, MvxImageView, MvxListView;
            public static int MvxBinding_MvxBind, MvxBinding_MvxLang, MvxControl_MvxTemplate, MvxExpandableListView_MvxGroupItemTemplate,
                MvxImageView_MvxSource, MvxListView_MvxDropDownItemTemplate, MvxListView_MvxItemTemplate;
        }
    }
}

namespace MvvmCross.Binding.Droid.Views
{
    /// <summary>One row a item, inflated from MvxItemTemplate and bound to that item; the screen shows each row as it is bound.</summary>
    public class MvxListView : ViewGroup
    {
        IEnumerable _itemsSource;

        public int MvxItemTemplate { get; set; }
        public ICommand ItemClick { get; set; }

        public IEnumerable ItemsSource
        {
            get { return _itemsSource; }
            // Rows are built only when the source is assigned in this stub, so later changes to an
            // observable collection leave them as they are, unlike MvvmCross's list adapter, which
            // follows collection change events.
            set
            {
                _itemsSource = value;
                Children.Clear();
                foreach (var item in value)
                {
                    var row = MvxLayoutInflater.Inflate(Context, MvxItemTemplate, item);
                    Console.WriteLine("row " + Children.Count + ": " + row.Shown);
                    Children.Add(row);
                }
            }
        }

        /// <summary>A tap on the row at that position; false when there is no such row.</summary>
        public bool PerformItemClick(int position)
        {
            if (position < 0 || position >= Children.Count)
                return false;
            ItemClick?.Execute(_itemsSource.Cast<object>().ElementAt(position));
            return true;
        }
    }
}

namespace MvvmCross.Plugins.Network.Droid
{
    public class Resource
    {
        public class String
        {
            public static int ApplicationName, Hello;
        }
    }
}
