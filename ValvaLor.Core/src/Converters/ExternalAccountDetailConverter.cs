/*
 * Maps an Account's Status to a localized label. The label is looked up through the MvvmCross text
 * provider, and non-Account values give null.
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
  public class ExternalAccountDetailConverter : IValueConverter
  {
    private readonly IMvxTextProvider _textProvider;

    /// <summary>
    /// The provider is resolved from the IoC container when the converter is constructed, so
    /// IMvxTextProvider must be registered before then.
    /// </summary>
    public ExternalAccountDetailConverter()
    {
      _textProvider = Mvx.IoCProvider.Resolve<IMvxTextProvider>();
    }

    private string GetText(string key)
    {
      // Every key is looked up under the "ExternalAccountDetailsViewModel" namespace.
      return _textProvider.GetText("ExternalAccountDetailsViewModel", key);
    }

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
      if(!(value is Account account)) return null;

      string accountDetail;

      switch (account.Status)
      {
        // MicroTransferProcessing and Pending both show the pending label.
        case AccountStatus.MicroTransferProcessing:
        case AccountStatus.Pending:
          accountDetail = GetText("ExternalAccountStatusPending");
          break;
        case AccountStatus.Verified:
          accountDetail = GetText("ExternalAccountStatusVerified");
          break;

        case AccountStatus.Unverified:
          accountDetail = GetText("ExternalAccountStatusUnverified");
          break;

        case AccountStatus.VerificationFailed:
          accountDetail = GetText("VerificationFailed");
          break;

        // Any status not listed above, including values added to the enum later, shows the unknown
        // label.
        default:
          accountDetail = GetText("ExternalAccountStatusUnknown");
          break;
      }

      return accountDetail;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
      throw new System.NotImplementedException();
    }
  }
}
