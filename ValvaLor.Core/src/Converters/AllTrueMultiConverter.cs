using System;
using System.Globalization;
using System.Linq;
using Xamarin.Forms;

namespace ValvaLor.Core.Converters
{
    public class AllTrueMultiConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // An empty values array skips the loop and yields true.
            if (values == null || !targetType.IsAssignableFrom(typeof(Boolean)))
            {
                //Source values are invalid
                return false;
            }
            foreach (var value in values)
            {
                if (!(value is Boolean))
                {
                    //source value is not valid
                    return false;
                }
                if (!(bool)value)
                {
                    //Source value is false, short-circuit AND
                    return false;
                }
            }

            //Source booleans were all true
            return true;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            //Source value is not valid or it's not boolean or target types are not bool
            if (!(value is Boolean) || targetTypes.Any(t => !t.IsAssignableFrom(typeof(Boolean))))
            {
                return null;
            }
            //Value is true, so set all targets to true
            else if ((bool)value)
            {
                return targetTypes.Select(t => (object)true).ToArray();
            }
            // False cannot be split back into its inputs, so it returns null, like the invalid
            // case.
            return null;
        }
    }
}
