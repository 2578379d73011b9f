using System;
using System.Windows.Data;

namespace App
{
    /// <summary>
    /// Builds a "Page N of M" caption from four bound values. The first two only need to convert to
    /// numbers, the third is a zero-based index and the fourth is a total.
    /// </summary>
    public sealed class SpanTextConverter : IMultiValueConverter
    {
        public System.Object Convert(System.Object[] values, Type targetType, System.Object parameter, System.Globalization.CultureInfo culture)
        {
            if (ConvertHelper.ToDoubleOrDefault(values[0]) is not null)
            {
                if (ConvertHelper.ToDoubleOrDefault(values[1]) is not null)
                {
                    // Example: index 2 and total 3 give "Page 3 of 3"; index 3 gives 4, which is
                    // past the total, so the caption is empty.
                    int index = ConvertHelper.ToIntegerOrDefault(values[2]) + 1;
                    int total = ConvertHelper.ToIntegerOrDefault(values[3]);

                    if (index <= total)
                    {
                        return $"Page {index} of {total}";
                    }
                }
            }
            return "";
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            // Only the first slot holds Binding.DoNothing; the other three stay null.
            object[] values = new object[4];
            values[0] = Binding.DoNothing;
            return values;
        }
    }
}
