/*
 * Turns a past date into a relative, localized label, using text from the MvvmCross text provider.
 * Older dates fall back to a month-and-day string. The provider is resolved once per converter
 * instance from the IoC container, so it must be registered before a converter is created.
 */
using MvvmCross;
using MvvmCross.Localization;
using System;
using System.Globalization;
using Xamarin.Forms;


namespace ValvaLor.Core.Converters
{
    public class PrettyDateConverter : IValueConverter
    {
        readonly IMvxTextProvider _textProvider;

        public PrettyDateConverter()
        {
            _textProvider = Mvx.IoCProvider.Resolve<IMvxTextProvider>();
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            DateTime dt = (DateTime)value;
            // Whole elapsed days pick the label: 0 gives Today, 1 Yesterday, and 2 to 6 ThisWeek.
            // The cast truncates, so 1.9 days counts as 1. Future dates give zero or negative
            // counts and fall into Today or ThisWeek.
            var daysDiff = DateTime.Now.Subtract(dt).TotalDays;

            var wholeDays = (int)daysDiff;
            if (wholeDays == 0)
                return _textProvider.GetText("Shared", "Today");
            if (wholeDays == 1)
                return _textProvider.GetText("Shared", "Yesterday");
            if (wholeDays < 7)
                return _textProvider.GetText("Shared", "ThisWeek");
            if (wholeDays < 31)
            {
                // For 7 to 30 days the ceiling is 1 only at exactly 7 days, so only that case
                // reads WeekAgo. At 8 days the ceiling is 2 and the date is shown.
                var weeksDiff = Math.Ceiling(wholeDays / 7.0);
                if (weeksDiff == 1)
                    return _textProvider.GetText("Shared", "WeekAgo");
                else
                    return dt.ToString("MMMM dd");

            }

            return dt.ToString("MMMM dd");
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
