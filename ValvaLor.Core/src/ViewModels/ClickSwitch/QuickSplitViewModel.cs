/*
 * Collects an external bank account's name, account number, routing number, account type and use,
 * and adds it as a deposit account to the DirectDeposit passed in through Prepare. Initialize
 * builds the radio options and attaches validation rules, after which every edit of a field
 * revalidates the whole page and refreshes ContinueEnabled. Continue first asks the user to
 * certify ownership, then either adds the account to the session only or saves it through the
 * account service, looks up its id, and adds it. The screen closes with the new account as its
 * result, while FinishLater hands the current DirectDeposit to the shared save-for-later flow.
 */
using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;
using ValvaLor.Api.Models.ClickSwitch;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Controls.RadioControl;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.ModelLayer;
using ValvaLor.Core.Models.ClickSwitch;
using ValvaLor.Core.Validations;
using ValvaLor.Core.ViewModels.Money.ManageAccounts;
using ValvaLor.Core.ViewModels.Shared;
using MvvmCross.Commands;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace ValvaLor.Core.ViewModels.ClickSwitch
{
    public class QuickSplitViewModel : BaseViewModel<DirectDeposit, DepositAccount>, IClickSwitchMixin, IValidator
    {
        private readonly IAccountModel _accountService;
        private readonly IDialogs _userDialogs;
        private readonly IClickSwitchModel _clickSwitchService;
        private IList<RadioSelection> _accountTypes;
        private RadioSelection _selectedAccountType;
        /// <summary>
        /// Ids of the two account use options, compared with IsSameAs against SelectedAccountUse.Id
        /// in ContinueCommand.
        /// </summary>
        private const string ONE_TIME_ACCOUNT_USE = "1";
        private const string ONGOING_ACCOUNT_USE = "2";
        private IList<RadioSelection> _accountUses;
        private RadioSelection _selectedAccountUse;
        /// <summary>
        /// Written by ValidatePage from the results of all three field validations.
        /// </summary>
        private bool _isPageValid;
        private string _routingNumberErrorMessage;
        /// <summary>
        /// Required routing number length, enforced by the LengthEqualsRule added in
        /// AddValidations.
        /// </summary>
        public const int ROUTING_NUMBER_LENGTH = 9;
        /// <summary>
        /// Received in Prepare; AddAccountToSession reads and replaces its DepositAccounts list, so
        /// it must be set before Continue succeeds.
        /// </summary>
        private DirectDeposit _directDeposit;
        private bool _displayRoutingError;

        /// <summary>
        /// Also passed to ShowError when saving or adding the account fails.
        /// </summary>
        protected override string CaptureId => "directDeposit.addExternalAccount";

        /// <summary>
        /// Rules for these three fields are attached in AddValidations; account number and name
        /// only need to be non-empty.
        /// </summary>
        public ValidatableObject<string> ValidatableAccountNumber { get; set; } =
            new ValidatableObject<string>();

        public ValidatableObject<string> ValidatableRoutingNumber { get; set; } =
            new ValidatableObject<string>();

        public ValidatableObject<string> ValidatableAccountName { get; set; } =
            new ValidatableObject<string>();

        /// <summary>
        /// Only stores the services; the option lists and validation rules are created later in
        /// Initialize.
        /// </summary>
        public QuickSplitViewModel(
            IClickSwitchModel clickSwitchService,
            IAccountModel accountService,
            IDialogs userDialogs) : base(null, false)
        {
            _accountService = accountService;
            _clickSwitchService = clickSwitchService;
            _userDialogs = userDialogs;
        }

        public IList<RadioSelection> AccountTypes
        {
            get => _accountTypes;
            set => SetProperty(ref _accountTypes, value);
        }

        public RadioSelection SelectedAccountType
        {
            get => _selectedAccountType;
            set
            {
                // ContinueEnabled reads this value, so bindings are told to re-read it after each
                // change.
                SetProperty(ref _selectedAccountType, value);
                RaisePropertyChanged(() => ContinueEnabled);
            }
        }

        public IList<RadioSelection> AccountUses
        {
            get => _accountUses;
            set => SetProperty(ref _accountUses, value);
        }

        public RadioSelection SelectedAccountUse
        {
            get => _selectedAccountUse;
            set
            {
                SetProperty(ref _selectedAccountUse, value);
                RaisePropertyChanged(() => ContinueEnabled);
            }
        }

        public bool IsPageValid
        {
            get => _isPageValid;
            set
            {
                // Raising ContinueEnabled here lets the button state follow each page
                // revalidation.
                SetProperty(ref _isPageValid, value);
                RaisePropertyChanged(() => ContinueEnabled);
            }
        }

        /// <summary>
        /// Filled by Validate with the first routing number error.
        /// </summary>
        public string RoutingNumberErrorMessage
        {
            get => _routingNumberErrorMessage;
            set => SetProperty(ref _routingNumberErrorMessage, value);
        }

        /// <summary>
        /// Continue requires valid fields, a chosen use and a chosen account type.
        /// </summary>
        public bool ContinueEnabled => IsPageValid && SelectedAccountUse?.Id != null
                                       && SelectedAccountType?.Id != null;

        public DirectDeposit DirectDeposit
        {
            get => _directDeposit;
            set => SetProperty(ref _directDeposit, value);
        }

        public bool DisplayRoutingError
        {
            get => _displayRoutingError;
            set => SetProperty(ref _displayRoutingError, value);
        }

        public string CertificationLanguage => GetText("CertificationLanguage");

        /// <summary>
        /// Call this only once, as Initialize does. A second call would add every rule again and
        /// subscribe ValidatePage twice, so each edit would validate twice.
        /// </summary>
        private void AddValidations()
        {
            ValidatableAccountName.Validations.Add(new IsNotNullOrEmptyRule<string>());
            ValidatableAccountNumber.Validations.Add(new IsNotNullOrEmptyRule<string>());
            ValidatableRoutingNumber.Validations.Add(
                new LengthEqualsRule(ROUTING_NUMBER_LENGTH)
                {
                    ValidationMessage = GetText("RoutingNumberLengthError")
                });
            // Validate shows only Errors[0], so when both routing rules fail, the message shown
            // depends on the order the rules are held in.
            ValidatableRoutingNumber.Validations.Add(
                new RoutingNumberChecksumRule()
                {
                    ValidationMessage = GetText("RoutingNumberChecksumError")
                });

            // Every field's change triggers a check of all three fields, so the page is valid only
            // when each of them passes.
            ValidatableAccountNumber.PropertyChanged += ValidatePage;
            ValidatableRoutingNumber.PropertyChanged += ValidatePage;
            ValidatableAccountName.PropertyChanged += ValidatePage;
        }

        /// <summary>
        /// Other property notifications from these objects are ignored; only a new Value causes
        /// revalidation. All three results are stored before being combined, so every field is
        /// validated even when an earlier one fails.
        /// </summary>
        private void ValidatePage(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Value")
            {
                var isAccountNameValid = ValidatableAccountName.Validate();
                var isAccountNumberValid = ValidatableAccountNumber.Validate();
                var isRoutingNumberValid = ValidatableRoutingNumber.Validate();
                IsPageValid = isAccountNameValid && isAccountNumberValid && isRoutingNumberValid;
            }
        }

        /// <summary>
        /// Checks only the routing number. On failure it exposes the first error and shows the
        /// routing error; on success it hides that error.
        /// </summary>
        public bool Validate()
        {
            if (!ValidatableRoutingNumber.Validate())
            {
                RoutingNumberErrorMessage = ValidatableRoutingNumber.Errors[0];
                DisplayRoutingError = true;

                return false;
            }
            DisplayRoutingError = false;
            return true;
        }

        public override async Task Initialize()
        {
            await base.Initialize();
            // Each type's Id is its enum integer as a string, which ContinueCommand converts back
            // with Convert.ToInt32.
            AccountTypes = new List<RadioSelection>()
            {
                new RadioSelection
                {
                    Heading = ClickSwitchAccountType.Checking.GetDescription(),
                    Id = ((int)ClickSwitchAccountType.Checking).ToString()
                },
                new RadioSelection
                {
                    Heading = ClickSwitchAccountType.Savings.GetDescription(),
                    Id = ((int)ClickSwitchAccountType.Savings).ToString()
                },
            };

            // These Ids decide in ContinueCommand whether the account is only added to the session
            // or also saved.
            AccountUses = new List<RadioSelection>()
            {
                new RadioSelection
                {
                    Heading = GetText("OptionOneLabel"),
                    Description = GetText("OptionOneDescriptionLabel"),
                    Id = ONE_TIME_ACCOUNT_USE
                },

                new RadioSelection
                {
                    Heading = GetText("OptionTwoLabel"),
                    Description = GetText("OptionTwoDescriptionLabel"),
                    Id = ONGOING_ACCOUNT_USE
                }
            };

            // Attached last, so the validation handlers only start running once the page is set
            // up.
            AddValidations();
        }

        public override void Prepare(DirectDeposit parameter)
        {
            DirectDeposit = parameter;
        }

        /// <summary>
        /// Working copy of DirectDeposit.DepositAccounts that AddAccountToSession builds before
        /// writing it back.
        /// </summary>
        private List<DepositAccount> _quickSplitAccountGroup;
        public List<DepositAccount> QuickSplitAccountGroup
        {
            get => _quickSplitAccountGroup;
            set => SetProperty(ref _quickSplitAccountGroup, value);
        }

        public IMvxAsyncCommand ContinueCommand => new MvxAsyncCommand(async () =>
        {
            // The modal returns true only when ownership is certified; otherwise nothing further
            // happens.
            var isCertified =
                await NavigationService.Navigate<CertifyAccountOwnershipModalViewModel, bool>();
            if (isCertified)
            {
                // The logged payload records whether the one-time use option was chosen.
                LogCommand("directDeposit.addExternalAccount.continue",
                    $"{{\"switchOnlyAccount\": {SelectedAccountUse.Id.IsSameAs(ONE_TIME_ACCOUNT_USE)}}}",
                    FunctionalLoggingEventType.clicked);

                // The selected type's Id holds the enum's integer value as a string, as built in
                // Initialize. ContinueEnabled requires an account type to be chosen.
                var selectedAccount = (ClickSwitchAccountType)Convert.ToInt32(SelectedAccountType.Id);
                // Built for both uses. Any type other than Savings maps to the API's Checking
                // type.
                var account = new DepositAccount
                {
                    AccountName = ValidatableAccountName.Value,
                    AccountNumber = ValidatableAccountNumber.Value,
                    RoutingNumber = ValidatableRoutingNumber.Value,
                    InternalAccountType = selectedAccount == ClickSwitchAccountType.Savings
                            ? ValvaLor.Api.Enums.AccountType.Saving : ValvaLor.Api.Enums.AccountType.Checking,
                    IsQuickSplit = true
                };
                // A one-time account is not saved through the account service; it is only added to
                // this DirectDeposit.
                if (SelectedAccountUse.Id.IsSameAs(ONE_TIME_ACCOUNT_USE))
                {
                    await AddAccountToSession(account);
                }
                else
                {
                    //user dialog inside of viewmodel is not ideal
                    _userDialogs.ShowLoading(GetText("SavingMessage"));

                    // The type is sent as the API AccountType's integer value narrowed to short.
                    var request = new AddAccountRequest
                    {
                        AssignedName = ValidatableAccountName.Value,
                        AccountNumber = ValidatableAccountNumber.Value,
                        RoutingNumber = ValidatableRoutingNumber.Value,
                        AccountTypeId = (short)(selectedAccount == ClickSwitchAccountType.Savings
                            ? (int)AccountType.Saving
                            : (int)AccountType.Checking)
                    };
                    // The prefix gets either ": " plus the response message or the not-found text
                    // appended, depending on where the failure happens.
                    var failMess = GetText("FailMessPrefix");
                    var response = await _accountService.AddAccount(request);
                    // Only 100, 200, 201 and 202 count as success. For example, a 204 No Content
                    // response is treated as a failure and shows the service's message.
                    var fail = response.StatusCode != System.Net.HttpStatusCode.Accepted
                               && response.StatusCode != System.Net.HttpStatusCode.Continue
                               && response.StatusCode != System.Net.HttpStatusCode.Created
                               && response.StatusCode != System.Net.HttpStatusCode.OK;

                    if (fail)
                    {
                        failMess += ": " + response.Message;
                    }
                    else
                    {
                        var list = await _accountService.GetAccounts(null, false, false, false, true);
                        // The account list is searched for the saved account because the add
                        // call's response does not carry an id here. The number is compared with
                        // leading zeroes stripped, so "000123" entered here matches "123" as
                        // listed, and it must also match by name. Checking and savings accounts
                        // are both searched, so a saved savings account is found too.
                        account.AccountId = list.CheckingAccounts.Concat(list.SavingsAccounts ?? Enumerable.Empty<ValvaLor.Api.Models.Account>())
                            .FirstOrDefault(x => x.AccountNumber.IsSameAs(account.AccountNumber.WithoutPrefixedZeroes()) && x.Name.IsSameAs(account.AccountName))
                            ?.Id;

                        // A successful save whose account cannot be found in the list still ends
                        // as an error, and the account is not added to the session.
                        fail = account.AccountId == null;
                        if (fail)
                        {
                            failMess += GetText("CouldNotFindAccount");
                        }
                    }

                    // The loading indicator is hidden on both paths, before either the error or
                    // the session add.
                    _userDialogs.HideLoading();
                    if (fail)
                    {
                        await _logService.ShowError(this, CaptureId, failMess, ErrorType.ClickSwitch_QuickSplitAddAccount);
                    }
                    else
                    {
                        await AddAccountToSession(account);
                    }
                }
            }
        });

        /// <summary>
        /// Adds the account to DirectDeposit unless one with the same number is already there, then
        /// closes this screen with the account as its result.
        /// </summary>
        private async Task AddAccountToSession(DepositAccount account)
        {
            if (DirectDeposit.DepositAccounts == null)
            {
                DirectDeposit.DepositAccounts = new List<DepositAccount>();
            }

            // The work is done on a new list, and DirectDeposit.DepositAccounts is replaced with
            // it only when the add goes ahead.
            QuickSplitAccountGroup = DirectDeposit.DepositAccounts.ToList();
            // The match uses plain string equality, with no zero stripping, so "000123" and "123"
            // count as different accounts here.
            if (QuickSplitAccountGroup.Any(x => x.AccountNumber == account.AccountNumber))
            {
                // On a duplicate the screen stays open and the session list is unchanged.
                await _logService.ShowError(this, CaptureId, GetText("DuplicateAccountAddedMessage"), ErrorType.ClickSwitch_QuickSplitDuplicateAccount);
                return;
            }

            QuickSplitAccountGroup.Add(account);
            DirectDeposit.DepositAccounts = QuickSplitAccountGroup;

            await NavigationService.Close(account);
        }

        public IMvxAsyncCommand FinishLaterCommand => new MvxAsyncCommand(async () =>
        {
            // Logs the click, then passes the current DirectDeposit, the dialogs and services to
            // the shared SaveForLater flow.
            LogCommand("directDeposit.addExternalAccount.saveAndFinishLater",
                eventType: FunctionalLoggingEventType.clicked);
            await this.SaveForLater(NavigationService, _userDialogs, _clickSwitchService, _logService,
                DirectDeposit, "directDeposit.addSplit.finishLater");
        });

        public IMvxAsyncCommand ShowExternalAccountCertification =>
            new MvxAsyncCommand(async () =>
            {
                // Opens the certification text page and ignores any result.
                await NavigationService
                    .Navigate<ExternalAccountCertificationViewModel>();
            });

    }
}
