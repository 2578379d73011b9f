using System;
using System.Globalization;
using System.Windows;

namespace App
{
    public sealed partial class BorderGeometryConverter
    {
        /// <summary>
        /// values: width, height, glow Thickness and CornerRadius of the border; unset while any
        /// of them is still unset.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (Array.IndexOf(values, DependencyProperty.UnsetValue) >= 0)
            {
                return DependencyProperty.UnsetValue;
            }

            return CreateBorderGlowGeometry(new Rect(0, 0, System.Convert.ToDouble(values[0]), System.Convert.ToDouble(values[1])), (Thickness)values[2], (CornerRadius)values[3]);
        }
    }

    public sealed partial class ValuesConverter
    {
        /// <summary>
        /// A copy of the bound values.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            return values.Clone();
        }
    }
}
