/*
 * Masks a card for display as three groups of x's followed by the last four digits. The digits
 * come from a Card or are given directly as a string.
 */
using ValvaLor.Api.Models;
using System;
using System.Globalization;
using Xamarin.Forms;

namespace ValvaLor.Core.Converters
{
    public class MaskedCardNumberConverter : IValueConverter
    {
        // xxxx xxxx xxxx <the last four numbers>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is Card card) return "xxxx xxxx xxxx " + card.CardLastFourNumber;
            if (value is string s) return "xxxx xxxx xxxx " + s;
            // Any other value, null included, shows as an empty string rather than a partial mask.
            return string.Empty;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotImplementedException();
    }
}
