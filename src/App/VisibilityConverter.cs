/*
 * Returns Visibility.Collapsed whatever the input, so every element bound through it is hidden.
 * ConvertBack leaves the source unchanged.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace App
{
    public sealed class VisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return Binding.DoNothing;
        }
    }
}
