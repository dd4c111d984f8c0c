/*
 * Describes how a deposit is split, for display. It shows a fixed money amount or a percentage, or
 * a localized remainder or hundred-percent label when no amount is set. Labels come from the
 * MvvmCross text provider resolved in the constructor. A null value, or any value that is not a
 * DepositAccount, shows as empty text.
 */
using ValvaLor.Api.Models.ClickSwitch;
using ValvaLor.Core.Helpers;
using MvvmCross;
using MvvmCross.Localization;
using System;
using System.Globalization;
using Xamarin.Forms;

namespace ValvaLor.Core.Converters
{
    public class RemainderTextConverter : IValueConverter
    {
        readonly IMvxTextProvider _textProvider;

        public RemainderTextConverter()
        {
            _textProvider = Mvx.IoCProvider.Resolve<IMvxTextProvider>();
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
                return string.Empty;

            if (value is DepositAccount depositAccount)
            {
                // Split type strings are compared exactly, so case matters.
                if (depositAccount.DepositSplitType == "currency")
                {
                    // For a currency split with an amount set, the money text is shown, with empty
                    // text if ToMoney returns null. With no amount, the remainder label is shown.
                    if (depositAccount.SplitAmount.HasValue)
                        return depositAccount.SplitAmount.Value.ToMoney() ?? "";
                    return _textProvider.GetText("Shared", "RemainderLabel");
                }

                if (depositAccount.DepositSplitType == "percentage")
                {
                    // The percentage is formatted with no decimals, so 25.6 rounds to "26%".
                    if (depositAccount.SplitAmount.HasValue)
                        return string.Format("{0:0}%", depositAccount.SplitAmount);
                    return _textProvider.GetText("Shared", "OneHundredPercentLabel");
                }

                // Any other split type, null included, also shows the hundred-percent label.
                return _textProvider.GetText("Shared", "OneHundredPercentLabel");
            }

            return string.Empty;

        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

    }
}
