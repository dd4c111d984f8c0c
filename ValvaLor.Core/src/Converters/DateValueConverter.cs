/*
 * Formats a DateTime in one of three month-name styles, chosen by the converter parameter.
 */
using System;
using Xamarin.Forms;

namespace ValvaLor.Core.Converters
{
    public class DateValueConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A value that is not a DateTime throws here.
            DateTime dateValue = (DateTime)value;
            // With no parameter the month is written in full and the text is uppercased. A
            // parameter of "2" gives an abbreviated month with a period and a two-digit day, left
            // in its original case. Any other string gives the uppercased abbreviated form. A
            // non-string parameter throws.
            if (parameter == null)
                return dateValue.ToString("MMMM d, yyyy").ToUpper();
            else if ((string)parameter == "2")
                return dateValue.ToString("MMM. dd, yyyy");
            else
                return dateValue.ToString("MMM d, yyyy").ToUpper();
        }
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
