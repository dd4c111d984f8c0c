/*
 * Concrete Add Money entry screen built on the shared base, adding navigation commands to manage
 * external accounts, view transfer instructions, check payment status and find cash-deposit
 * locations. It logs a load event once base initialization finishes. Every command is created
 * lazily and reused. The commands that need data either fetch it first or read the account stored
 * by the base's Prepare.
 */
using ValvaLor.Api.Enums;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Models.Money;
using ValvaLor.Core.ViewModels.Money.ManageAccounts;
using ValvaLor.Core.ViewModels.Money.ManagePaymentStatus;
using ValvaLor.Core.ViewModels.Repower;
using MvvmCross.Commands;
using System.Threading.Tasks;

namespace ValvaLor.Core.ViewModels.AddMoney
{
    public class AddMoneyKickoffViewModel : AddMoneyBaseViewModel
    {
        private readonly ILocationExplanationViewModelService _locationExplanationViewModelService;

        /// <summary>
        /// The location service is kept here; every other dependency is passed unchanged to the
        /// base constructor.
        /// </summary>
        public AddMoneyKickoffViewModel(ILocationExplanationViewModelService locationExplanationViewModelService,
            IAccountModel accountService,
            AddMoneyTransferInSettings addMoneyTransferInSettings,
            IPermissions permission,
            IPlatformService platformService,
            IUserModel userService,
            IDialogs userDialogs,
            ValvaLor.Core.Settings settings,
            IClickSwitchModel clickSwitchModel) : base(accountService, addMoneyTransferInSettings, permission, platformService, userService, userDialogs, settings, clickSwitchModel)
        {
            _locationExplanationViewModelService = locationExplanationViewModelService;
        }

        public override async Task Initialize()
        {
            await base.Initialize();
            // The load event is logged only after base initialization completes without throwing.
            LogCommand("nav.addMoney", null, FunctionalLoggingEventType.loaded);
        }

        private IMvxAsyncCommand _managePaymentsCommand;
        public IMvxAsyncCommand ManagePaymentsCommand => _managePaymentsCommand ??= new MvxAsyncCommand(async () =>
       {
           // The payments screen opens on its external-accounts tab.
           await NavigationService.Navigate<ManagePaymentsViewModel, ManagePaymentsTab>(ManagePaymentsTab.ExternalAccounts);

       });
        private IMvxAsyncCommand _transferFromOtherBankCommand;
        public IMvxAsyncCommand TransferFromOtherBankCommand => _transferFromOtherBankCommand ??= new MvxAsyncCommand(async () =>
        {
            // The bank's own checking and savings, whose numbers the next screen shows, as
            // SavingsCongratulationsViewModel hands it.
            AccountType[] filter = new AccountType[] { AccountType.Checking, AccountType.Savings };
            // The same GetAccounts flags the base uses are applied here; the whole response, which
            // may be null, becomes the next screen's parameter.
            var accounts = await _accountService.GetAccounts(filter, true, false, false, true);
            LogCommand("moveMoney.viewExternalInstructions", null, FunctionalLoggingEventType.completed);
            await NavigationService.Navigate<TransferFromAnotherBankViewModel, ValvaLor.Api.Responses.AccountsResponse>(accounts);
        });

        private IMvxAsyncCommand _transactionStatusCommand;
        public IMvxAsyncCommand TransactionStatusCommand => _transactionStatusCommand ??= new MvxAsyncCommand(async () =>
        {
            // _account comes from Prepare in the base class, and the status screen opens on its
            // Completed tab.
            await NavigationService.Navigate<ManagePaymentStatusViewModel, ManagePaymentContainer>(
                new ManagePaymentContainer
                {
                    Account = _account,
                    Tab = ManageStatusTab.Completed
                });
        });

        private IMvxAsyncCommand _cashDepositFinderCommand;
        public IMvxAsyncCommand CashDepositFinderCommand => _cashDepositFinderCommand ??= new MvxAsyncCommand(async () =>
        {
            // The cash-deposit locator is opened through the location explanation service rather
            // than through NavigationService.
            await _locationExplanationViewModelService.NavigateToRepower(RepowerLocatorType.CashDepositLocator);
        });
    }
}
