/*
 * Builds an account header of the form "name - #last four". A verified account with no name gets a
 * localized Checking or Savings name instead, looked up under this class's name.
 */
using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;
using MvvmCross;
using MvvmCross.Localization;
using System;
using System.Globalization;
using Xamarin.Forms;

namespace ValvaLor.Core.Converters
{
  public class ExternalAccountHeaderConverter : IValueConverter
  {
    private readonly IMvxTextProvider _textProvider;

    public ExternalAccountHeaderConverter()
    {
      // The text provider is resolved from the IoC container at construction, so it must be
      // registered first.
      _textProvider = Mvx.IoCProvider.Resolve<IMvxTextProvider>();
    }

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
      if (!(value is Account account)) return null;
      // Math.Max keeps numbers shorter than four characters whole: "123456789" gives "6789" and
      // "12" stays "12". A null number leaves the header ending in "#".
      var lastFour = account.AccountNumber?.Substring(Math.Max(0, account.AccountNumber.Length - 4));

      if (account.Status == AccountStatus.Verified)
      {
        var accountName = account.Name;

        if (string.IsNullOrEmpty(accountName))
          accountName = account.Type == AccountType.Checking ? _textProvider.GetText(nameof(ExternalAccountHeaderConverter), "ExternalChecking") : _textProvider.GetText(nameof(ExternalAccountHeaderConverter), "ExternalSavings");

        return $"{accountName} - #{lastFour}";
      }

      // Unverified accounts use Name as it is, even when it is empty.
      return $"{account.Name} - #{lastFour}";
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
      throw new NotImplementedException();
    }
  }
}
