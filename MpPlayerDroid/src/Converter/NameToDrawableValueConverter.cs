using System;
using MvvmCross.Platform.Converters;
using System.Globalization;

namespace MpPlayer.Droid.Converter
{
	public class NameToDrawableValueConverter : MvxValueConverter<string, int>
    {
    	
        /// <summary>
        /// Every recognised name maps to the same drawable, and any other name gives 0. The value
        /// must not be null because name.Equals is called on it. The match is case-sensitive, so
        /// "AmjadSabri.JPG" and "AmjadSabri.jpg" are separate cases.
        /// </summary>
        protected override int Convert(string value, Type targetType, object parameter, CultureInfo culture)
        {
            var result = 0;
		   var name =value;
            // Each check sets the same result, so the mix of plain if and else-if does not change
            // the outcome.
            if (name.Equals("MiladRazaQadri.jpg"))
            {
                result =Resource.Drawable.naaterasol;
            }
            if (name.Equals("JunaidJamshed.jpg"))
            {
                result =Resource.Drawable.naaterasol;
            }
            else if (name.Equals("AmjadSabri.JPG"))
            {
                result = Resource.Drawable.naaterasol;
            }
            if (name.Equals("naaterasol.jpg"))
            {
                result = Resource.Drawable.naaterasol;

            }
            else if (name.Equals("Nasheed.jpg"))
            {
                result =Resource.Drawable.naaterasol;
            }
            if (name.Equals("JunaidJamshed.jpg"))
            {
                result = Resource.Drawable.naaterasol;
            }
            else if (name.Equals("AbdurRaufRufi.jpg"))
            {
                result =Resource.Drawable.naaterasol;
            }
            if (name.Equals("AmjadSabri.JPG"))
            {
                result = Resource.Drawable.naaterasol;
            }
            else if (name.Equals("MuhammadTariq.jpg"))
            {
                result =Resource.Drawable.naaterasol;
            }
            if (name.Equals("AmjadSabri.jpg"))
            {
                result = Resource.Drawable.naaterasol;
            }
            else if (name.Equals("ReciterSix.jpg"))
            {
                result =Resource.Drawable.naaterasol;
            }
            if (name.Equals("NabinaGirl.jpg"))
            {
                result =Resource.Drawable.naaterasol;
            }

            return result;

        }
    }
}
