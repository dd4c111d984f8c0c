/*
 * Returns the text after the last '.' of a string; a null or non-string value gives an empty
 * string.
 */
using System;
using Xamarin.Forms;

namespace ValvaLor.Core.Converters
{
    public class FileExtensionChecker: IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string temp = value as string ?? string.Empty;
            // For "report.pdf", start is 7 and length is 3, which gives "pdf". With no dot,
            // LastIndexOf returns -1 and start becomes 0, so the whole string comes back.
            var start = temp.LastIndexOf('.') + 1;
            var length = temp.Length -start;

            
            return temp.Substring(start, length);
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) => throw new NotImplementedException();
    }
}
