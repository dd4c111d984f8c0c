/*
 * Last step before closing. Prepare stores the account and builds a subtitle of the account name
 * plus the final digits of the account number. CallCommand opens a tel: URI with a localized phone
 * number. OpenAccountCommand passes the account to account-type selection.
 */
using ValvaLor.Api.Models;
using ValvaLor.Core.Interfaces.Services;
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.SharedAccounts
{
    public class CloseOneMoreStepViewModel : BaseViewModel<Account>
    {
        private readonly IPlatformService _platformService;

        private Account _account;

        private string _subTitle;

        private IMvxCommand _callCommand;
        private IMvxAsyncCommand _openAccountCommand;

        /// <summary>
        /// The phone number is fetched through GetText on every read, not cached.
        /// </summary>
        private string _phoneNumber => GetText("PhoneNumber");

        protected override string CaptureId => string.Empty;

        public CloseOneMoreStepViewModel(IPlatformService platformService)
        {
            _platformService = platformService;
        }

        public string SubTitle
        {
            get => _subTitle;
            set => SetProperty(ref _subTitle, value);
        }

        public override void Prepare(Account parameter)
        {
            _account = parameter;

            SubTitle = BuildSubTitle(parameter.AccountNumber, parameter.Name);
        }

        private string BuildSubTitle(string accountNumber, string accountName)
        {
            // Numbers longer than three characters keep their last four: "0012345678" becomes
            // "Joint - #5678". A null value, an empty value or one of three characters or fewer
            // passes through unchanged, so "123" gives "Joint - #123". A null number gives "Joint
            // - #", because interpolation renders null as empty.
            var lastFour = !string.IsNullOrEmpty(accountNumber) && accountNumber.Length > 3? accountNumber.Substring(accountNumber.Length - 4, 4) : accountNumber;
            return $"{accountName} - #{lastFour}";
        }

        public IMvxCommand CallCommand => _callCommand ?? (
          _callCommand = new MvxCommand(() =>
          {
              // The "tel:" scheme makes the platform treat the text as a number to dial.
              _platformService.OpenUri("tel:" + _phoneNumber);

          })
        );

        public IMvxAsyncCommand OpenAccountCommand => _openAccountCommand ?? (
          _openAccountCommand = new MvxAsyncCommand(async () =>
          {
              await NavigationService.Navigate<SelectAccountTypeViewModel, Account>(_account);
          })
        );
    }
}
