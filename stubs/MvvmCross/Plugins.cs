// Stand-in for the MvvmCross 5 File, Network and Visibility plugins. MvvmCross is not served by the
// package registry here. The file store is only resolved by the app, never called, so it holds
// no members; Network and Visibility load nothing that the app calls.
using MvvmCross.Platform;
using MvvmCross.Platform.Plugins;

namespace MvvmCross.Plugins.File
{
    public interface IMvxFileStore
    {
    }

    public interface IMvxFileStoreAsync
    {
    }

    public class MvxFileStore : IMvxFileStore
    {
    }

    public class PluginLoader : IMvxPluginLoader
    {
        public void EnsureLoaded()
        {
            Mvx.LazyConstructAndRegisterSingleton<IMvxFileStore>(() => new MvxFileStore());
        }
    }
}

namespace MvvmCross.Plugins.Network
{
    public class PluginLoader : IMvxPluginLoader
    {
        public void EnsureLoaded()
        {
        }
    }
}

namespace MvvmCross.Plugins.Visibility
{
    public class PluginLoader : IMvxPluginLoader
    {
        public void EnsureLoaded()
        {
        }
    }
}
