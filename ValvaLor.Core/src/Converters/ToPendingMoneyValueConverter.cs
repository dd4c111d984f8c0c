/*
 * Shows money like its base converter but removes every minus sign, so -12.5 displays as "$12.50".
 */
using System;
using System.Globalization;

namespace ValvaLor.Core.Converters
{
    public class ToPendingMoneyValueConverter : ToMoneyValueConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var returnValue = base.Convert(value, targetType, parameter, culture);
            return returnValue.ToString().Replace("-", "");
        }
    }
}
