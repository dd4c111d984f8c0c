/*
 * Turns a number into a FormattedString made of a small "$", a large whole part and, unless
 * HideDecimal is set, a small two-digit decimal part. A bool converter parameter picks TextColor
 * or DisabledTextColor for every span. The value is formatted with the invariant culture and split
 * at the '.', and a FormatException makes it return the integer 0 instead of text.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace ValvaLor.Core.Converters
{
    public class AccountCurrencyConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            bool isEnabled = true;

            try
            {
                // Only a bool parameter changes the state; a missing or non-bool parameter leaves
                // the spans in the enabled color.
                if (parameter is bool param)
                    isEnabled = param;

                // The invariant culture keeps '.' as the separator whatever the device culture is,
                // so the split is reliable: 1234.5 becomes "1234.50", which splits into "1234" and
                // "50".
                var parts = String.Format(CultureInfo.InvariantCulture, "{0:0.00}", value).Split('.');

                string whole = parts[0];
                string dec = parts.Length > 1 ? parts[1] : null;
                // With no '.', for example a null value that formats to "", the decimal part falls
                // back to "00", so the result reads "$.00".
                if (dec == null && !HideDecimal)
                    dec = "00";
                // Throws if the "PrimaryFontBolder" resource is not a string.
                string tempFont = (string)Application.Current.Resources["PrimaryFontBolder"];
                FormattedString formattedString = new FormattedString();

                // The spans are added in reading order, with the same font and color on each and
                // only the size differing.
                formattedString.Spans.Add(new Span { Text = "$", ForegroundColor = GetTextColor(isEnabled), FontFamily = tempFont, FontSize = SmallFontSize });
                formattedString.Spans.Add(new Span { Text = $"{whole}", ForegroundColor = GetTextColor(isEnabled), FontFamily = tempFont, FontSize = LargeFontSize });
                if (dec != null && !HideDecimal)
                    formattedString.Spans.Add(new Span { Text = $".{dec}", ForegroundColor = GetTextColor(isEnabled), FontFamily = tempFont, FontSize = SmallFontSize });
                return formattedString;
            }
            catch (FormatException)
            {
            }
            // A failed conversion returns the integer 0, not a FormattedString.
            return 0;
        }

        Color GetTextColor(bool isEnabled)
        {
            return isEnabled ? TextColor : DisabledTextColor;
            
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            
            throw new NotImplementedException();
        }

        /// <summary>
        /// These settable properties let each instance declared in XAML choose its own colors,
        /// sizes and decimal display.
        /// </summary>
        public Color TextColor { get; set; } = Color.Black;
        public Color DisabledTextColor { get; set; } = Color.Gray;
        public double SmallFontSize { get; set; } = 16;
        public double LargeFontSize { get; set; } = 40;
        public bool HideDecimal { get; set; } = false;


    }
    
}
