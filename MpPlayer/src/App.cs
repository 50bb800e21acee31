/*
 * Sets up MvvmCross startup: every creatable type whose name ends in "Service" is registered
 * against its interfaces as a lazy singleton, and MainViewModel is the start screen.
 */
using MpPlayer.Core.ViewModels;
using MpPlayer.Services;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform.IoC;

namespace MpPlayer
{
    public class App : MvxApplication
    {
        public override void Initialize()
        {    CreatableTypes()
            .EndingWith("Service")
            .AsInterfaces()
            .RegisterAsLazySingleton();

            RegisterAppStart<MainViewModel>();
        }
    }
}
