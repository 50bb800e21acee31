/*
 * Each method touches a member of an Android widget or an MvvmCross type so the Xamarin linker
 * sees a static use of it and keeps it for bindings that reach it only by reflection. Most bodies
 * subscribe to an event and read and write a property, so the event's add accessor and the
 * property's getter and setter all stay.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows.Input;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Core.Navigation;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform.Converters;
using MvvmCross.Platform.IoC;
using MpPlayer; 


namespace MpPlayer.Droid
{
    /// <summary>
    /// This class is never actually executed, but when Xamarin linking is enabled it ensures that types and properties
    /// are preserved in the deployed app
    /// </summary>
    public class LinkerPleaseInclude
    {
        public void Include(Button button)
        {
            // Subscribing to Click and both reading and writing Text keeps the event and both Text
            // accessors.
            button.Click += (s, e) => button.Text = button.Text ?? "";
        }

        public void Include(CheckBox checkBox)
        {
            checkBox.CheckedChange += (sender, args) => checkBox.Checked = !checkBox.Checked;
        }

        public void Include(Switch @switch)
        {
            @switch.CheckedChange += (sender, args) => @switch.Checked = !@switch.Checked;
        }

        public void Include(View view)
        {
            view.Click += (s, e) => view.ContentDescription = view.ContentDescription ?? "";
        }
        
        public void Include(TextView text)
        {
            text.AfterTextChanged += (sender, args) => text.Text = text.Text ?? "";
            // Hint is touched outside the handler, so this method references its getter and setter
            // directly.
            text.Hint = text.Hint ?? "";
        }

        public void Include(CheckedTextView text)
        {
            text.AfterTextChanged += (sender, args) => text.Text = text.Text ?? "";
            text.Hint = text.Hint ?? "";
        }

        public void Include(CompoundButton cb)
        {
            cb.CheckedChange += (sender, args) => cb.Checked = !cb.Checked;
        }

        public void Include(SeekBar sb)
        {
            // Progress++ reads and writes Progress in one expression.
            sb.ProgressChanged += (sender, args) => sb.Progress++;
        }
        public void Include(RadioGroup radioGroup)
        {
            radioGroup.CheckedChange += (sender, args) => radioGroup.Check(args.CheckedId);
        }

        public void Include(RadioButton radioButton)
        {
            radioButton.CheckedChange += (sender, args) => radioButton.Checked = args.IsChecked;
        }

        public void Include(RatingBar ratingBar)
        {
            ratingBar.RatingBarChange += (sender, args) => ratingBar.Rating = ratingBar.Rating + 0;
        }

        public void Include(Android.App.Activity act)
        {
            act.Title = act.Title ?? "";
        }

        public void Include(INotifyCollectionChanged changed)
        {
            // The format string reads all five properties of the collection-change arguments, so
            // each getter is kept.
            changed.CollectionChanged += (s, e) => {
                var test = string.Format("{0}{1}{2}{3}{4}", e.Action, e.NewItems, e.NewStartingIndex, e.OldItems, e.OldStartingIndex);
            };
        }

        public void Include(ICommand command)
        {
            command.CanExecuteChanged += (s, e) =>
            {
                // Referencing CanExecute and Execute keeps both ICommand methods alongside the
                // CanExecuteChanged event.
                if (command.CanExecute(null))
                    command.Execute(null);
            };
        }

		public void Include(MvxPropertyInjector injector)
		{
			// Assigning to the parameter has no effect outside the method; it only makes the
			// parameterless constructor referenced.
			injector = new MvxPropertyInjector();
		}

        public void Include(INotifyPropertyChanged changed)
        {
            changed.PropertyChanged += (sender, e) =>
            {
                var test = e.PropertyName;
            };
        }
		public void Include(MvxTaskBasedBindingContext context)
		{
			context.Dispose();
			// Both Dispose and the parameterless constructor are referenced.
			new MvxTaskBasedBindingContext().Dispose();
		}

		public void Include(MvxNavigationService service, IMvxViewModelLoader loader)
		{
			// Passing null and the loader only references the two-argument constructor; the new
			// object is discarded.
			service = new MvxNavigationService(null, loader);
		}

		public void Include(ConsoleColor color)
		{
			// The Console writes and each ForegroundColor assignment keep those Console members
			// and the named ConsoleColor values.
			Console.Write("");
			Console.WriteLine("");
			color = Console.ForegroundColor;
			Console.ForegroundColor = ConsoleColor.Red;
			Console.ForegroundColor = ConsoleColor.Yellow;
			Console.ForegroundColor = ConsoleColor.Magenta;
			Console.ForegroundColor = ConsoleColor.White;
			Console.ForegroundColor = ConsoleColor.Gray;
			Console.ForegroundColor = ConsoleColor.DarkGray;
		}
	}
}
