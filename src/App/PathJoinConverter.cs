/*
 * Joins two bound values as "first - second" and splits such text back on hyphens.
 */
using System;
using System.Linq;
using System.Windows.Data;

namespace App
{
    public sealed class PathJoinConverter : IMultiValueConverter
    {
        public System.Object Convert(System.Object[] values, System.Type targetType, System.Object parameter, System.Globalization.CultureInfo culture)
        {
            if (values is object)
            {
                string first = values[0] == null ? null : values[0].ToString();
                string second = values[1] == null ? string.Empty : values[1].ToString();
                // string.Concat treats a null first value as empty, so ("A", null) gives "A - ".
                return string.Concat(first, " - ", second);
            }

            return " - ";
        }

        public System.Object[] ConvertBack(System.Object value, System.Type[] targetTypes, System.Object parameter, System.Globalization.CultureInfo culture)
        {
            object[] values = null;

            if (value is object)
            {
                // Splitting "A - B" gives "A " and " B" with the spaces kept, and any hyphen
                // inside a part adds further pieces. A null value returns null.
                values = value.ToString().Split(new char[] { '-' });
                return values;
            }

            return values;
        }
    }
}
