/*
 * Builds a display name from a person response as first name, a space, then last name, with an
 * empty string for null.
 */
using ValvaLor.Api.Responses;
using System;
using System.Globalization;
using Xamarin.Forms;


namespace ValvaLor.Core.Converters
{
    public class PersonNameConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The cast throws for any non-null value that is not a PersonResponse.
            PersonResponse person = (PersonResponse)value;
            return person != null ? person.FirstName + " " + person.LastName : string.Empty;
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
