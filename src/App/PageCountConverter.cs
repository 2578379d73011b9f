/*
 * Formats the file type found for a bound selection as a title-cased label through the
 * Format_T0_Docs language format, and shows nothing for null input. ConvertBack leaves the source
 * untouched.
 */
using System;
using System.Windows;
using System.Windows.Data;
using Constants;
using Helpers;

namespace App
{
    public sealed class PageCountConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Return an empty string if value is nothing.
            if (value is null || StringHelper.ToString(value) == default)
            {
                return string.Empty;
            }

            // The bound value is handed to InterrogateHelper as is, and the type it reports picks
            // the label text.
            var fileType = InterrogateHelper.GetSelectedFileType(value);
            return StringHelper.ToTitleCase(FileHelper.GetFileTypeString(fileType), Language.Format_T0_Docs);
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return Binding.DoNothing;
        }
    }
}
