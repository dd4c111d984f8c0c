/*
 * Runs the screen shown after a savings account is opened, which offers to fund it, to link
 * another bank, or to return to the dashboard. While a loading scope is open, Fund loads the
 * verified external accounts, and the first pending one if there are none, then fetches the
 * person. A trusted person then starts a transfer into the first savings account, and anyone else
 * gets the debit card activation prompt. Transfer fetches checking and savings accounts and passes
 * them to the other-bank screen. Both transfer settings objects are reset in the constructor,
 * before any command runs.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Acr.UserDialogs;
using ValvaLor.Api.Enums;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Models.Money;
using ValvaLor.Core.ViewModels.AddMoney;
using ValvaLor.Core.ViewModels.Dashboard;
using ValvaLor.Core.ViewModels.MoveMoney;
using ValvaLor.Core.ViewModels.Modals;
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.Savings
{
    public class SavingsCongratulationsViewModel : BaseViewModel
    {
        private readonly IAccountModel _accountModel;
        private readonly IDialogs _userDialogs;
        private readonly IUserModel _userModel;

        /// <summary>
        /// Created here rather than injected, and used only by SetAccountMetadata.
        /// </summary>
        private readonly WorkFlowHelper _workflowHelper;

        private readonly MoveMoneyTransferInSettings _moveMoneyTransferInSettings;
        private readonly MoveMoneyTransferExSettings _moveMoneyTransferExSettings;

        private bool _hasExternalAccountsVerified;
        /// <summary>
        /// Keeps its previous value when verified external accounts exist, because
        /// SetFirstUnverifiedAccount is skipped in that case.
        /// </summary>
        private ValvaLor.Api.Models.Account _nonVerifiedAccount;
        private AccountsResponse _accounts;

        protected override string CaptureId => "savings.onboarding.successView";

        private IMvxAsyncCommand _fundCommand;
        public IMvxAsyncCommand FundCommand => _fundCommand ??= new MvxAsyncCommand(async () =>
                                                   {

                                                       LogCommand("savings.onboarding.selectFundAccount");

                                                       // The loading scope covers every awaited call. It is
                                                       // disposed when the block ends, including when the
                                                       // person is null and nothing navigates.
                                                       using (_userDialogs.Loading())
                                                       {
                                                           await SetAccountMetadata();
                                                           var person = await TrustedHelper.GetPerson(_userModel);
                                                           // A null person ends the command with no navigation
                                                           // and no message.
                                                           if (person != null)
                                                           {
                                                               if (person.IsTrusted)
                                                               {
                                                                   var savingsAccount = await GetNewSavingsAccount();

                                                                   // The source is null and DefaultTheDestination is
                                                                   // false. The savings account itself may be null when
                                                                   // none is returned.
                                                                   await NavigationService.Navigate<
                                                                       MoveMoneyTransferExWorkflowViewModel,
                                                                       MoneyTransfer>(new MoneyTransfer(null, savingsAccount)
                                                                   {
                                                                       DefaultTheDestination = false
                                                                   });
                                                                   NavigationService.RemovePreviousPage();
                                                               }

                                                               else
                                                               {
                                                                   // A person who is not trusted is sent to the debit
                                                                   // card activation prompt instead of the transfer.
                                                                   await RDCHelper.ConfirmActivateDebitCard(NavigationService);
                                                               }

                                                           }
                                                       }
                                                   });

        private IMvxAsyncCommand _transferCommand;
        public IMvxAsyncCommand TransferCommand => _transferCommand ??= new MvxAsyncCommand(async () =>
                                                       {
                                                           LogCommand("savings.onboarding.selectExternalTransfer");
                                                           // Only checking and savings accounts are requested.
                                                           // The boolean flags are passed through to
                                                           // GetAccounts as they stand.
                                                           AccountType[] filter = { AccountType.Checking, AccountType.Savings };
                                                           var accounts = await _accountModel.GetAccounts(filter, true, false, false, true);
                                                           // The response is forwarded unchanged, even if it is
                                                           // null. No loading dialog is shown during this
                                                           // fetch.
                                                           await NavigationService.Navigate<TransferFromAnotherBankViewModel, AccountsResponse>(accounts);
                                                           NavigationService.RemovePreviousPage();
                                                       });

        private IMvxAsyncCommand _doneCommand;
        /// <summary>
        /// Done and Back behave the same, both returning to the dashboard. They differ only in the
        /// event name they log.
        /// </summary>
        public IMvxAsyncCommand DoneCommand => _doneCommand ??= new MvxAsyncCommand(async () =>
                                                    {
                                                        LogCommand("savings.onboarding.selectDone");
                                                        await NavigationService.BackNavigate<DashboardViewModel>();
                                                    });

        private IMvxAsyncCommand _backCommand;
        public IMvxAsyncCommand BackCommand => _backCommand ??= new MvxAsyncCommand(async () =>
                                                     {
                                                         LogCommand("savings.onboarding.dismiss");
                                                         await NavigationService.BackNavigate<DashboardViewModel>();
                                                     });

        /// <summary>
        /// Read through GetText on every access and not cached.
        /// </summary>
        public string BodyText => GetText("BodyLabel");


        public SavingsCongratulationsViewModel(
            IAccountModel accountModel,
            IDialogs userDialogs,
            IUserModel userModel,
            MoveMoneyTransferInSettings moveMoneyTransferInSettings,
            MoveMoneyTransferExSettings moveMoneyTransferExSettings)
            : base()
        {
            _accountModel = accountModel;
            _userDialogs = userDialogs;
            _userModel = userModel;

            _workflowHelper = new WorkFlowHelper();

            _moveMoneyTransferInSettings = moveMoneyTransferInSettings;
            // Both injected settings are reset at once, before any command can read
            // DestinationFilterType from the transfer-out settings.
            _moveMoneyTransferInSettings.Reset();
            _moveMoneyTransferExSettings = moveMoneyTransferExSettings;
            _moveMoneyTransferExSettings.Reset();

        }

        private async Task<bool> SetAccountMetadata()
        {
            // Loads accounts that match the transfer-out settings' destination filter, with the
            // true flags passed through as given.
            var externalAccountsVerified = await _workflowHelper.LoadFilteredAccounts(
                _moveMoneyTransferExSettings.DestinationFilterType,
                true,
                _accountModel,
                true);

            // A null result makes the comparison null > 0, which is false, so it counts as having
            // no verified accounts. One returned account gives true.
            _hasExternalAccountsVerified = externalAccountsVerified?.Count() > 0;

            if (!_hasExternalAccountsVerified)
                await SetFirstUnverifiedAccount();

            return true;
        }

        private async Task SetFirstUnverifiedAccount()
        {
            var servedAccountTypes = new[] {AccountType.Checking, AccountType.Savings};
            var accounts = await _accountModel.GetAccounts(servedAccountTypes, true);
            _accounts = accounts;
            // Only CheckingAccounts is searched, taking the first entry whose status is
            // ExternalAddPending or ExternalPendingVerification. A null list gives null, and null
            // entries are skipped.
            _nonVerifiedAccount = _accounts?.CheckingAccounts?.FirstOrDefault(
                a => a?.Status == AccountStatus.ExternalAddPending ||
                     a?.Status == AccountStatus.ExternalPendingVerification);
        }

        private async Task<ValvaLor.Api.Models.Account> GetNewSavingsAccount()
        {
            var response = await _accountModel.GetAccounts(new[] {AccountType.Savings});

            // A null response gives null. Otherwise the result is the first savings account, or
            // null when the list is empty.
            var savingsAccount = response?.SavingsAccounts.FirstOrDefault();

            return savingsAccount;
        }

    }
}
