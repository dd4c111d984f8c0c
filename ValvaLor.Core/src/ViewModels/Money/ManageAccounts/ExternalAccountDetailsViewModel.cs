/*
 * Shows the name, numbers and kind of one external account picked on the accounts tab, and logs
 * that it was viewed. Prepare takes the tab's view model and reads its SelectedAccount. The same
 * tab object is passed on when the user chooses to delete the account, so the removal screen can
 * reach the same selection.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ValvaLor.Api.Models;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using Xamarin.CommunityToolkit.ObjectModel;
using Acr.UserDialogs;
using Newtonsoft.Json;
using Xamarin.Forms;
using System.Linq;
using ValvaLor.Core.ViewModels.Dashboard;

namespace ValvaLor.Core.ViewModels.Money.ManageAccounts
{
    public class ExternalAccountDetailsViewModel : BaseViewModel<ExternalAccountsTabViewModel>
    {
        ExternalAccountsTabViewModel _previousVm;
        private Account _account;

        protected override string CaptureId => string.Empty;

        public ExternalAccountDetailsViewModel() : base(null, false)
        {
        }

        public override void Prepare(ExternalAccountsTabViewModel parameter)
        {
            _previousVm = parameter;
            Account = parameter.SelectedAccount;
        }

        public async override Task Initialize()
        {
            await base.Initialize();

            // Keeps the last four characters of the account number, or the whole number if it is
            // shorter. For example, "123456789" gives "6789" and "12" gives "12".
            var digits = _account?.AccountNumber?.Substring(Math.Max(0, _account.AccountNumber.Length - 4));
            // A missing account or account number is logged as "not found" rather than left out.
            var dict = new Dictionary<string, string>
            {
                { "AccountNumber", digits ?? "not found" },
                { "AccountId", _account?.Id.ToString() ?? "not found" }
            };

            LogCommand($"managePayees.verifiedExternal.Viewed", JsonConvert.SerializeObject(dict), FunctionalLoggingEventType.clicked);
        }

        public Account Account
        {
            get => _account;
            set
            {
                // SetProperty returns false when the value is unchanged, so the derived properties
                // below are only re-raised on a real change.
                if (!SetProperty(ref _account, value)) return;
                RaisePropertyChanged("AccountName");
                RaisePropertyChanged("AccountNumber");
                RaisePropertyChanged("RoutingNumber");
                RaisePropertyChanged("Type");
            }
        }

        public string AccountName
        {
            get => _account?.Name;
        }

        public string AccountNumber
        {
            get => _account?.AccountNumber;
        }

        public string RoutingNumber
        {
            get => _account?.RoutingNumber;
        }

        public IList<ActionButtonViewModel> Buttons { get; set; }

        public ExternalAccountType Type
        {
            get
            {
                // Anything that is not a corporate card, including a missing account, shows as
                // checking.
                if (_account?.Type == ValvaLor.Api.Enums.AccountType.CorporateCard)
                    return ExternalAccountType.CorporateCard;

                return ExternalAccountType.Checking;
            }
        }

        public IAsyncCommand DeleteAccountCommand => new AsyncCommand(async () =>
        {
            await NavigationService.Navigate<RemoveExternalAccountSummaryViewModel, ExternalAccountsTabViewModel>(_previousVm);
        });

        public IAsyncCommand OpenExternalTroubleLinkCommand => new AsyncCommand(async () =>
        {
            // Goes to the root tabs with Pages.Add set in the container.
            await NavigationService.Navigate<RootTabbedViewModel, AccountContainer>(new AccountContainer { Page = Pages.Add });
        });
    }
}
