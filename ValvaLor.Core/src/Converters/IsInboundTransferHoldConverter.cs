/*
 * True when the value is a Transaction with a hold expiration date, the same test under which
 * InboundTransferHoldTextConverter returns its caption; null gives false and any other type
 * throws.
 */
using System;
using ValvaLor.Api.Models;
using Xamarin.Forms;

namespace ValvaLor.Core.Converters
{
    public class IsInboundTransferHoldConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var transaction = (Transaction) value;
            
            if (transaction?.PendingTransactionDetails?.AccountHoldDetails?.ExpirationDate != null)
            {
                return true;
            }

            return false;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
