/*
 * Formats a nullable date as a short date string in the current culture, and parses such text
 * back. It can show the word Today for today's date.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace ValvaLor.Core.Converters
{
    public class ShortDateValueConverter : IValueConverter
    {
        string TODAY = "Today";

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The parameter must be null or text that bool.Parse accepts, such as "True"; anything
            // else throws.
            var todayIsImportant = parameter != null && bool.Parse(parameter.ToString());
            // A null date shows as empty text.
            var valueAsDate = (DateTime?)value;
            if (valueAsDate.HasValue)
            {
                if (valueAsDate.Value.Date == DateTime.Today.Date && todayIsImportant)
                    return TODAY;

                return valueAsDate.Value.ToShortDateString();
            }

            return string.Empty;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null) return null;
            // The Today word maps back to today's date at midnight, so the label round-trips;
            // other text is parsed in the current culture.
            if (value.ToString() == TODAY) return DateTime.Today;
            return DateTime.Parse(value.ToString());
        }
    }
}
