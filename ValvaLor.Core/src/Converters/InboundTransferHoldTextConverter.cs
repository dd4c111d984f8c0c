/*
 * Builds the hold-expiration caption for a transaction: the localized "ExpirationText" followed by
 * the hold's expiration date, or an empty string when the transaction has no such date.
 */
using System;
using ValvaLor.Api.Models;
using MvvmCross;
using MvvmCross.Localization;
using Xamarin.Forms;

namespace ValvaLor.Core.Converters
{
    public class InboundTransferHoldTextConverter : IValueConverter
    {
        private readonly IMvxTextProvider _textProvider;

        /// <summary>
        /// Empty constructor needed to resolve this converter in Android OnCreate
        /// </summary>
        public InboundTransferHoldTextConverter()
        {
            _textProvider = Mvx.IoCProvider.Resolve<IMvxTextProvider>();
        }

        /// <summary>
        /// Passes "AccountDetailsViewModel" together with the key to the text provider.
        /// </summary>
        string GetText(string key)
        {
            return _textProvider.GetText("AccountDetailsViewModel", key);
        }

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A null value yields empty text through the null-conditional chain; a value of any
            // type other than Transaction throws InvalidCastException.
            var transaction = (Transaction) value;
            if (transaction?.PendingTransactionDetails?.AccountHoldDetails?.ExpirationDate != null)
            {
                var expDate = transaction?.PendingTransactionDetails?.AccountHoldDetails?.ExpirationDate;
                // The date is written out and parsed back in the current culture, then shown as
                // month/day/year without leading zeros, where '/' is the culture's date separator.
                var convertedDate = DateTime.Parse(expDate.ToString());
                
                return $"{GetText("ExpirationText")} {convertedDate:M/d/yyyy}";
            }

            return string.Empty;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
