/*
 * Shows a nullable decimal as dollar text with at most two decimals. It truncates rather than
 * rounds and drops empty cents. Convert cuts the value to whole cents, splits off the cent digits,
 * and picks one of three format strings from how many digits remain. ConvertBack strips a leading
 * dollar sign and parses the rest.
 */
using ValvaLor.Core.Utils;
using ValvaLor.Core.ViewModels.Shared;
using System;
using System.Globalization;
using Xamarin.Forms;


namespace ValvaLor.Core.Converters
{
    public class NullableDecimalToCurrencyStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A value that is not a decimal, null included, displays as empty text.
            if (!(value is decimal?))
            {
                return string.Empty;
            }

            // Truncation toward zero to whole cents turns 12.349 into 12.34 before it becomes a
            // double.
            var truncatedOriginal = MathUtils.ToDouble(Math.Truncate((decimal) value * 100) / 100);

            // A value that MathUtils.IsEmpty treats as empty shows as empty text.
            if (MathUtils.IsEmpty(truncatedOriginal))
            {
                return string.Empty;
            }

            double wholePart = Math.Floor(truncatedOriginal);
            double cents = Math.Truncate((truncatedOriginal - wholePart) * 100) / 100;
            var strCents = MathUtils.IsEmpty(cents) ? string.Empty : cents.ToString(CultureInfo.InvariantCulture);
            // Invariant-culture text such as "0.5" is cut to its digits, "5", whose length selects
            // the format below.
            if (strCents.StartsWith("0."))
            {
                strCents = strCents.Substring(2);
            }
            if (strCents.IsSameAs("0"))
            {
                strCents = string.Empty;
            }
            // Amounts with no cents use the format without decimal digits. One cent digit keeps
            // one place, so 12.5 shows as "$12.5"; two digits give "$12.34".
            switch (strCents.Length)
            {
                case 0:
                    return String.Format("{0:$0.}", truncatedOriginal);
                case 1:
                    return String.Format("{0:$0.0}", truncatedOriginal);
            }
            return String.Format("{0:$0.00}", truncatedOriginal);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string strValue = value as string;
            // Blank text goes back as an empty string. Text that still fails decimal parsing after
            // the dollar sign is removed gives null; "$12.5" parses to 12.5m.
            if (strValue == null || strValue.IsEmpty())
            {
                return string.Empty;
            }
            if (strValue.StartsWith("$"))
            {
                strValue = strValue.Substring(1);
            }
            
            decimal outValue;
            if(decimal.TryParse(strValue, out outValue))
            {
                return outValue;

            }

            return null;
        }
    }
}
