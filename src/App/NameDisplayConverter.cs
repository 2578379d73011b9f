/*
 * Turns a bound value into a display string that depends only on the current date, not on the
 * value itself. Null input, or input whose text is null, shows as empty.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using Constants;
using Helpers;

namespace App
{
    public sealed class NameDisplayConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Return an empty string if value is nothing.
            if (value is null || StringHelper.ToString(value) == default)
            {
                return string.Empty;
            }

            var year = StringHelper.ToString(DateTime.Today.Year);
            // When the year text equals the fixed year in the comparison, only the year is shown;
            // otherwise a localized string is appended to it.
            return StringHelper.IsMatch(year, "2024") 
                ? year 
                : StringHelper.Concat(year, StringHelper.GetString(Constants.Language.url_4n6.DorveviaDotCom));
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return Binding.DoNothing;
        }
    }
}
