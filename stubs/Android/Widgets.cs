// Stand-in for Android's views and widgets (Android.Views, Android.Widget). There is no Android
// device here: a view holds its values, and what it shows on the screen is read as text.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;

namespace Android.Views
{
    public class View
    {
        public int Id { get; set; }
        public Context Context { get; internal set; }
        public string ContentDescription { get; set; }

        public event EventHandler Click;

        /// <summary>A tap on the view.</summary>
        public void PerformClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
        }

        internal virtual View Find(int id)
        {
            return Id == id ? this : null;
        }

        /// <summary>What the view shows, or null when it shows no value.</summary>
        internal virtual string Shown
        {
            get { return null; }
        }
    }

    public class ViewGroup : View
    {
        internal readonly List<View> Children = new List<View>();

        internal override View Find(int id)
        {
            return base.Find(id) ?? Children.Select(c => c.Find(id)).FirstOrDefault(v => v != null);
        }

        internal override string Shown
        {
            get { return string.Join(" | ", Children.Select(c => c.Shown).Where(s => s != null)); }
        }
    }
}

namespace Android.Widget
{
    using Android.Views;

    public class LinearLayout : ViewGroup
    {
    }

    public class TextView : View
    {
        public string Text { get; set; }
        public string Hint { get; set; }

        /// <summary>
        /// Setting Text never raises this event in this stub, unlike Android, where each text
        /// change fires it.
        /// </summary>
        public event EventHandler AfterTextChanged;

        internal override string Shown
        {
            get { return Text; }
        }
    }

    public class ImageView : View
    {
        /// <summary>The drawable resource shown, as MvvmCross's DrawableId binding sets it.</summary>
        public int DrawableId { get; set; }

        internal override string Shown
        {
            get { return "drawable " + DrawableId; }
        }
    }

    public class Button : TextView
    {
    }

    public class CheckedTextView : TextView
    {
    }

    public class CompoundButton : Button
    {
        public bool Checked { get; set; }

        public event EventHandler<CheckedChangeEventArgs> CheckedChange;

        public class CheckedChangeEventArgs : EventArgs
        {
            public bool IsChecked { get; set; }
        }
    }

    public class CheckBox : CompoundButton
    {
    }

    public class Switch : CompoundButton
    {
    }

    public class RadioButton : CompoundButton
    {
    }

    public class SeekBar : View
    {
        public int Progress { get; set; }

        public event EventHandler ProgressChanged;
    }

    public class RadioGroup : LinearLayout
    {
        public event EventHandler<CheckedChangeEventArgs> CheckedChange;

        /// <summary>
        /// Check does nothing in this stub, unlike Android, which checks the radio button with that
        /// id and raises CheckedChange.
        /// </summary>
        public void Check(int id)
        {
        }

        public class CheckedChangeEventArgs : EventArgs
        {
            public int CheckedId { get; set; }
        }
    }

    public class RatingBar : View
    {
        public float Rating { get; set; }

        public event EventHandler RatingBarChange;
    }
}
