/*
 * Hosts the payment status page. Prepare takes the requested tab and an optional starting account.
 * ViewAppearing loads the checking and savings accounts once into AccountList, and choosing a
 * picker index copies that account into SelectedAccount. The tabs hold this same SelectableAccount
 * instance and reload when it changes, so SelectedIndex is how the page drives them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ValvaLor.Api.Enums;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Models;
using ValvaLor.Core.Models.Transactions;

namespace ValvaLor.Core.ViewModels.Money.ManagePaymentStatus
{
    /// <summary>
    /// Payment status: an account picker over the Completed and Scheduled tabs, which follow the
    /// shared SelectedAccount.
    /// </summary>
    public class ManagePaymentStatusViewModel : BaseViewModel<ManagePaymentContainer>
    {
        private readonly IAccountModel _accountService;
        private ManagePaymentContainer _parameter;
        private IList<StatementAccountModel> _accountList;
        /// <summary>
        /// Starts at -1 so that the first real assignment, even 0, counts as a change in
        /// SetProperty and reaches SelectedAccount.
        /// </summary>
        private int _selectedIndex = -1;
        private int _currentTab;

        protected override string CaptureId => "paymentsTransfers.viewStatus";

        public ManagePaymentStatusViewModel(IAccountModel accountService) : base(null, false)
        {
            _accountService = accountService;
            // Created once and never replaced, since the property is get-only and the tabs
            // subscribe to this instance's PropertyChanged.
            SelectedAccount = new SelectableAccount();
        }

        public SelectableAccount SelectedAccount { get; }

        public IList<StatementAccountModel> AccountList
        {
            get => _accountList;
            set => SetProperty(ref _accountList, value);
        }

        public int SelectedIndex
        {
            get => _selectedIndex;
            set
            {
                // The picker sets the index; the tabs hear of it through SelectedAccount.
                if (SetProperty(ref _selectedIndex, value) && value >= 0 && value < (AccountList?.Count ?? 0))
                    SelectedAccount.StatementAccountModel = AccountList[value];
            }
        }

        public int CurrentTab
        {
            get => _currentTab;
            set => SetProperty(ref _currentTab, value);
        }

        public override void Prepare(ManagePaymentContainer parameter)
        {
            // A null parameter becomes a default container, so _parameter is non-null from here on
            // and Tab can be read as the tab index.
            _parameter = parameter ?? new ManagePaymentContainer();
            CurrentTab = (int)_parameter.Tab;
        }

        public override async void ViewAppearing()
        {
            base.ViewAppearing();
            // AccountList doubles as the loaded flag. A failed load leaves it null, so the next
            // appearance asks again.
            if (AccountList != null) return;

            var response = await _accountService.GetAccounts(null, true);
            if (response?.StatusCode != System.Net.HttpStatusCode.OK)
            {
                await _logService.ShowError(this, CaptureId, response, ErrorType.ManagePaymentStatus_FailedAccountLoad);
                return;
            }

            // Checking accounts come first, then savings. A null list in the response counts as
            // empty.
            var accounts = (response.CheckingAccounts ?? Enumerable.Empty<ValvaLor.Api.Models.Account>())
                .Concat(response.SavingsAccounts ?? Enumerable.Empty<ValvaLor.Api.Models.Account>());
            AccountList = accounts.Select(a => new StatementAccountModel
            {
                Id = a.Id,
                Name = a.Name + " - #" + (a.AccountNumber?.Substring(Math.Max(0, a.AccountNumber.Length - 4)) ?? "0000"),
                AccountNumber = a.AccountNumber
            }).ToList();

            // When no account has the requested id, or no account was requested, FirstOrDefault
            // yields a default tuple whose i is 0, so the first account is picked.
            var index = AccountList.Select((a, i) => (a, i)).FirstOrDefault(x => x.a.Id == _parameter?.Account?.Id).i;
            // An empty list keeps -1, which SetProperty sees as no change. SelectedAccount then
            // stays empty and the tabs load nothing.
            SelectedIndex = AccountList.Count == 0 ? -1 : index;
        }
    }
}
