/*
 * Gives true when the bound value is null, is not an IEnumerable, or enumerates no items; a
 * parameter that reads as true flips the result.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using MvvmCross.Binding.Extensions;
using Xamarin.Forms;

namespace ValvaLor.Core.Converters
{
    public class IsEmptyListConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var inverted = false;
            // Parameters whose text is not "true" or "false" are ignored. Example: parameter
            // "True" with a three-item list gives false, inverted to true.
            if (parameter != null)
            {
                bool inv;
                if (bool.TryParse(System.Convert.ToString(parameter), out inv))
                {
                    inverted = inv;
                }
            }
            bool result;
            if (value != null)
            {
                var e = value as IEnumerable;
                // Count() walks the sequence; a string is an IEnumerable of characters, so ""
                // counts as empty.
                result = e == null || e.Count() == 0;
            }
            else
            {
                result = true;
            }

            return inverted ? !result : result;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
