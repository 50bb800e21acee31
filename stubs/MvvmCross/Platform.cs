// Stand-in for MvvmCross 5's platform layer (MvvmCross.Platform): the IoC container, the type
// registration helpers, tracing, plugin bootstrapping and value converters. MvvmCross is not
// served by the package registry here; only the members that the app calls are written.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace MvvmCross.Platform
{
    /// <summary>One IoC container for the whole app; a later registration replaces an earlier one.</summary>
    public static class Mvx
    {
        static readonly Dictionary<Type, Func<object>> Registry = new Dictionary<Type, Func<object>>();

        public static T Resolve<T>()
        {
            return (T)Registry[typeof(T)]();
        }

        /// <summary>The constructor runs on the first Resolve; every Resolve returns that instance.</summary>
        public static void LazyConstructAndRegisterSingleton<T>(Func<T> constructor)
        {
            var instance = new Lazy<T>(constructor);
            Register(typeof(T), () => instance.Value);
        }

        internal static void Register(Type type, Func<object> factory)
        {
            Registry[type] = factory;
        }
    }
}

namespace MvvmCross.Platform.IoC
{
    public static class MvxTypeExtensions
    {
        public static IEnumerable<Type> EndingWith(this IEnumerable<Type> types, string suffix)
        {
            return types.Where(t => t.Name.EndsWith(suffix));
        }

        public static IEnumerable<(Type Implementation, Type[] Services)> AsInterfaces(this IEnumerable<Type> types)
        {
            return types.Select(t => (t, t.GetInterfaces()));
        }

        /// <summary>Each class gets one lazily built instance, shared by all of its interfaces.</summary>
        public static void RegisterAsLazySingleton(this IEnumerable<(Type Implementation, Type[] Services)> pairs)
        {
            foreach (var pair in pairs)
            {
                var instance = new Lazy<object>(() => Activator.CreateInstance(pair.Implementation));
                foreach (var service in pair.Services)
                    Mvx.Register(service, () => instance.Value);
            }
        }
    }

    public class MvxPropertyInjector
    {
    }
}

namespace MvvmCross.Platform.Platform
{
    public enum MvxTraceLevel
    {
        Diagnostic,
        Warning,
        Error
    }

    public interface IMvxTrace
    {
        void Trace(MvxTraceLevel level, string tag, Func<string> message);
        void Trace(MvxTraceLevel level, string tag, string message);
        void Trace(MvxTraceLevel level, string tag, string message, params object[] args);
    }
}

namespace MvvmCross.Platform.Plugins
{
    /// <summary>Run by the platform's setup for each bootstrap class of the app.</summary>
    public interface IMvxBootstrapAction
    {
        void Run();
    }

    public interface IMvxPluginLoader
    {
        void EnsureLoaded();
    }

    public class MvxPluginBootstrapAction<TLoader> : IMvxBootstrapAction
        where TLoader : IMvxPluginLoader, new()
    {
        public virtual void Run()
        {
            new TLoader().EnsureLoaded();
        }
    }
}

namespace MvvmCross.Platform.Converters
{
    /// <summary>The untyped side of a converter, as the binding engine calls it.</summary>
    public interface IMvxValueConverter
    {
        object Convert(object value, Type targetType, object parameter, CultureInfo culture);
    }

    public abstract class MvxValueConverter<TFrom, TTo> : IMvxValueConverter
    {
        object IMvxValueConverter.Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Convert((TFrom)value, targetType, parameter, culture);
        }

        protected virtual TTo Convert(TFrom value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
