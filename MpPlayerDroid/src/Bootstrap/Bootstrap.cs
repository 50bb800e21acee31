using MvvmCross.Platform.Plugins;
using MvvmCross.Plugins.File;
using MvvmCross.Plugins.Network;
using MvvmCross.Plugins.Visibility;

namespace MpPlayer.Droid.Bootstrap
{
    // From MvvmCross 3.2, you'll need several plugins to make full use of build in functionality.
    // These plugins will need to be installed into the Andriod, Windows Phone and iOS apps before
    // the Core assembly is loaded.
    // These "Bootstrap" classes are bit of startup code that gets called by the MvvmCross Startup
    // object during the start process for each of your platforms.  
    // These classes are automatically picked up and registered by MvvmCross due to inheritance
    // from MvxPluginBootstrapAction
    // --
    // If you need to, you can pass configuration value or delegate methods to the Start method.

    public class FilePluginBootstrap
        : MvxPluginBootstrapAction<MvvmCross.Plugins.File.PluginLoader>
    {
    }

    /// <summary>
    /// Loads the Network plugin at startup so that its services can be resolved from the container.
    /// </summary>
    public class NetworkPluginBootstrap
        : MvxPluginBootstrapAction<MvvmCross.Plugins.Network.PluginLoader>
    {
    }

    /// <summary>
    /// Loads the Visibility plugin so that its converters are registered for bindings.
    /// </summary>
    public class VisibilityPluginBootstrap
        : MvxPluginBootstrapAction<MvvmCross.Plugins.Visibility.PluginLoader>
    {
    }
}
