/*
 * Builds a "Line N of M" caption from four bound values. The first two only need to convert to
 * numbers, and the last two give a zero-based position and a total.
 */
using System;
using System.Windows.Data;

namespace App
{
    public sealed class PageRangeTextConverter : IMultiValueConverter
    {
        public System.Object Convert(System.Object[] values, Type targetType, System.Object parameter, System.Globalization.CultureInfo culture)
        {
            if (ConvertHelper.ToDoubleOrDefault(values[0]) is not null)
            {
                if (ConvertHelper.ToDoubleOrDefault(values[1]) is not null)
                {
                    int index = ConvertHelper.ToIntegerOrDefault(values[2]) + 1;
                    int total = ConvertHelper.ToIntegerOrDefault(values[3]);

                    if (index <= total)
                    {
                        return string.Format("Line {0} of {1}", index, total);
                    }
                }
            }
            return "";
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
