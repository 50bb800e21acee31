/*
 * Turns an image file name from a bound view model into an Android drawable resource id for
 * MvvmCross data binding. The checks run as separate if or if/else-if pairs that share one running
 * result, so every test runs and a later match overwrites an earlier one.
 */
using System;
using MvvmCross.Platform.Converters;
using System.Globalization;

namespace MpPlayer.Droid.Converter
{
	public class NameToDrawableValueConverter : MvxValueConverter<string, int>
    {
    	
        /// <summary>
        /// Every recognised name maps to the same drawable, and any other name gives 0. The value
        /// must not be null because Equals is called on it. The match is case-sensitive, so
        /// "AmjadSabri.JPG" and "AmjadSabri.jpg" are separate cases.
        /// </summary>
        protected override int Convert(string value, Type targetType, object parameter, CultureInfo culture)
        {
            // 0 is never a valid Android resource id, so it marks "no match"; for example
            // "Other.png" fails every test below and 0 is returned.
            var result = 0;
            if (value.Equals("MiladRazaQadri.jpg"))
            {
                result =Resource.Drawable.naaterasol;
            }
            // JunaidJamshed.jpg and AmjadSabri.JPG are each tested in two pairs; the second match
            // writes the same id again, so the result does not change.
            if (value.Equals("JunaidJamshed.jpg"))
            {
                result =Resource.Drawable.naaterasol;
            }
            else if (value.Equals("AmjadSabri.JPG"))
            {
                result = Resource.Drawable.naaterasol;
            }
            if (value.Equals("naaterasol.jpg"))
            {
                result = Resource.Drawable.naaterasol;

            }
            else if (value.Equals("Nasheed.jpg"))
            {
                // Trace: "Nasheed.jpg" fails the test on the line-64 pair, so its else branch sets
                // the id here, and no later test matches it.
                result =Resource.Drawable.naaterasol;
            }
            if (value.Equals("JunaidJamshed.jpg"))
            {
                result = Resource.Drawable.naaterasol;
            }
            else if (value.Equals("AbdurRaufRufi.jpg"))
            {
                result =Resource.Drawable.naaterasol;
            }
            if (value.Equals("AmjadSabri.JPG"))
            {
                result = Resource.Drawable.naaterasol;
            }
            else if (value.Equals("MuhammadTariq.jpg"))
            {
                result =Resource.Drawable.naaterasol;
            }
            if (value.Equals("AmjadSabri.jpg"))
            {
                result = Resource.Drawable.naaterasol;
            }
            else if (value.Equals("ReciterSix.jpg"))
            {
                result =Resource.Drawable.naaterasol;
            }
            if (value.Equals("NabinaGirl.jpg"))
            {
                result =Resource.Drawable.naaterasol;
            }

            return result;

        }
    }
}
