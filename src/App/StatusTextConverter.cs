/*
 * Picks a localized status text for a bound selection from the file type InterrogateHelper reports
 * for it. Converting back is not supported.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using Constants;
using Helpers;

namespace App
{
    public sealed class StatusTextConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var type = InterrogateHelper.GetSelectedFileType(value);
            // Word, PDF and text each have their own fixed string. Any other type falls to the
            // generic text with the bound value appended, so the raw value shows only in that
            // case.
            if (type == DocumentInfo.WORD)
            {
                return StringHelper.GetString(Language.List_TrimFormat_Size_Range_Word_Colors);
            }
            else if (type == DocumentInfo.PDF)
            {
                return StringHelper.GetString(Language.List_TrimFormat_Size_Range_Pdf_Colors);
            }
            else if (type == DocumentInfo.TXT)
            {
                return StringHelper.GetString(Language.List_TrimFormat_Size_Range_Text_Colors);
            }
            else
            {
                return StringHelper.Concat(StringHelper.GetString(Language.List_TrimFormat_Size_Range), value);
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
