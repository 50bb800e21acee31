// Stand-in for MvvmCross 5's core (MvvmCross.Core and MvvmCross.Binding): the application,
// view models, commands, the view model loader, navigation and binding context. MvvmCross is not
// served by the package registry here; only the members that the app calls are written.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Input;

namespace MvvmCross.Core.ViewModels
{
    public interface IMvxApplication
    {
        /// <summary>The view model that the app starts with, as RegisterAppStart recorded it.</summary>
        Type AppStart { get; }
        void Initialize();
    }

    public abstract class MvxApplication : IMvxApplication
    {
        public Type AppStart { get; private set; }

        public virtual void Initialize()
        {
        }

        /// <summary>The classes of the app's own assembly that can be built with no arguments.</summary>
        protected IEnumerable<Type> CreatableTypes()
        {
            return GetType().Assembly.GetTypes()
                .Where(t => t.IsClass && !t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null);
        }

        protected void RegisterAppStart<TViewModel>() where TViewModel : MvxViewModel
        {
            AppStart = typeof(TViewModel);
        }
    }

    public abstract class MvxNotifyPropertyChanged : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public void RaisePropertyChanged<T>(Expression<Func<T>> property)
        {
            var name = ((MemberExpression)property.Body).Member.Name;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }

    public abstract class MvxViewModel : MvxNotifyPropertyChanged
    {
    }

    public interface IMvxCommand : ICommand
    {
    }

    public class MvxCommand<T> : IMvxCommand
    {
        readonly Action<T> _execute;

        public MvxCommand(Action<T> execute)
        {
            _execute = execute;
        }

        public event EventHandler CanExecuteChanged { add { } remove { } }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            _execute((T)parameter);
        }
    }

    public class MvxCommand : MvxCommand<object>
    {
        public MvxCommand(Action execute)
            : base(parameter => execute())
        {
        }
    }

    public class MvxObservableCollection<T> : ObservableCollection<T>
    {
    }

    public interface IMvxViewModelLoader
    {
        MvxViewModel LoadViewModel(Type viewModelType);
    }

    /// <summary>Builds the view model and calls its Init, as MvvmCross does on showing it.</summary>
    public class MvxViewModelLoader : IMvxViewModelLoader
    {
        public MvxViewModel LoadViewModel(Type viewModelType)
        {
            var viewModel = (MvxViewModel)Activator.CreateInstance(viewModelType);
            viewModelType.GetMethod("Init", Type.EmptyTypes)?.Invoke(viewModel, null);
            return viewModel;
        }
    }
}

namespace MvvmCross.Core.Navigation
{
    using MvvmCross.Core.ViewModels;

    public class MvxNavigationService
    {
        public MvxNavigationService(object navigationCache, IMvxViewModelLoader viewModelLoader)
        {
        }
    }
}

namespace MvvmCross.Binding.BindingContext
{
    public class MvxTaskBasedBindingContext : IDisposable
    {
        public void Dispose()
        {
        }
    }
}
