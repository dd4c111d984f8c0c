/*
 * Turns a transaction status into a bool for bindings: true only for the Outstanding and Pending
 * statuses. Conversion back is not supported.
 */
using System;
using System.Globalization;
using ValvaLor.Api.Enums;
using Xamarin.Forms;

namespace ValvaLor.Core.Converters
{
    public class IsTransactionPendingConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The direct cast throws if the bound value is null or is not this enum.
            var val = (TransactionStatus)value;
            return val == TransactionStatus.Outstanding || val == TransactionStatus.Pending;
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
