/*
 * Drives the screen where the user picks which of their accounts will receive a direct deposit
 * switched from a depositor, then writes that choice into the shared deposit session. MvvmCross
 * calls Prepare first, which stores the depositor, the session and the quick split flag that
 * LoadAccounts and every command read. LoadAccounts turns fetched accounts and the session's quick
 * split entries into grouped cells. SelectAccountCommand keeps the cell icons, the internal and
 * external counters and SelectedAccounts in step. SplitCommand then either saves a single account
 * to the session and moves to the summary, or hands several accounts to a split screen chosen from
 * the depositor's split rules.
 */
using ValvaLor.Shared.Contracts.Api.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Acr.UserDialogs;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Models;
using ValvaLor.Core.Models.ClickSwitch;
using ValvaLor.Core.Services;
using ValvaLor.Core.ViewModels.Shared;
using ValvaLor.Api.Models;
using ValvaLor.Api.Responses;
using ValvaLor.Api.Interfaces.Services;
using MvvmCross.Commands;
using Xamarin.Forms;
using ValvaLor.Core.ViewModels.Cells.Accounts;
using ValvaLor.Core.ViewModels.Dashboard;


namespace ValvaLor.Core.ViewModels.ClickSwitch
{
    /// <summary>
    /// Receives the depositor and the session as a tuple through Prepare.
    /// </summary>
    public class ClickSwitchVerifiedDepositorAccountListViewModel : BaseViewModel<(IDepositor depositor, IDirectDepositData sessionInfo)>
    {
        /// <summary>
        /// Icon name that marks a cell as selected; the selection logic compares against it and
        /// sets a title-cased form of it.
        /// </summary>
        private const string SELECTED_ICON_IMAGE = "IconGreenCheck";
        private readonly IAccountService _accountService;
        private readonly IUserDialogs _userDialogs;
        /// <summary>
        /// Filtered account list from the last LoadAccounts call; it stays null when the service
        /// returns no response.
        /// </summary>
        private IEnumerable<IAccount> _accountList;

        /// <summary>
        /// Maps each listed type's description text back to its enum value, for quick split entries
        /// whose type arrives as text. The descriptions must all differ, or building this
        /// dictionary throws when the class is first used.
        /// </summary>
        private static readonly Dictionary<string, AccountType> ACCOUNT_TYPE_AND_DESCRIPTION_DICT = new Dictionary<string, AccountType> {
            { AccountType.AccountChecking.GetDescription(), AccountType.AccountChecking },
            { AccountType.Savings.GetDescription(), AccountType.Savings },
            { AccountType.Gift.GetDescription(), AccountType.Gift },
            { AccountType.MoneyMarket.GetDescription(), AccountType.MoneyMarket },
            { AccountType.GetIt.GetDescription(), AccountType.GetIt },
            { AccountType.SecondChance.GetDescription(), AccountType.SecondChance },
            { AccountType.InsuredChecking.GetDescription(), AccountType.InsuredChecking },
        };

        /// <summary>
        /// Type filter passed to the account service when the list is loaded.
        /// </summary>
        private static readonly AccountType[] CHECKING_ACCOUNTS = new AccountType[]
        {
            AccountType.AccountChecking,
            AccountType.Savings,
            AccountType.Gift,
            AccountType.MoneyMarket,
            AccountType.GetIt,
            AccountType.SecondChance,
            AccountType.InsuredChecking,
            AccountType.PayPal,
            AccountType.Venmo,
            AccountType.Square,
        };

        /// <summary>
        /// Returns an empty capture id for this screen.
        /// </summary>
        protected override string CaptureId => string.Empty;

        private IAccount _selectedAccount;

        public IAccount SelectedAccount
        {
            get => _selectedAccount;
            set => SetProperty(ref _selectedAccount, value);
        }

        private IDepositor _selectedDepositor;

        public IDepositor SelectedDepositor
        {
            get => _selectedDepositor;
            set => SetProperty(ref _selectedDepositor, value);
        }
        
        private bool _isQuickSplitEnabled;

        public bool IsQuickSplitEnabled
        {
            get => _isQuickSplitEnabled;
            set => SetProperty(ref _isQuickSplitEnabled, value);
        }

        private IDirectDepositData _sessionInfo;

        public IDirectDepositData SessionInfo
        {
            get => _sessionInfo;
            set => SetProperty(ref _sessionInfo, value);
        }
        private List<AccountGroupCellViewModel> _accountGroups;

        public List<AccountGroupCellViewModel> AccountGroups
        {
            get => _accountGroups;
            set => SetProperty(ref _accountGroups, value);
        }
        /// <summary>
        /// Accounts picked so far, in tap order. Quick split entries appear here with id 0 and are
        /// told apart by account number.
        /// </summary>
        private List<IAccount> _selectedAccounts;
        public List<IAccount> SelectedAccounts
        {
            get => _selectedAccounts;
            set => SetProperty(ref _selectedAccounts, value);
        }
        /// <summary>
        /// Filled by SplitCommand with the freshly fetched versions of the selected accounts before
        /// it navigates to a split screen.
        /// </summary>
        public IEnumerable<IAccount> FinalSelectedAccounts;

        /// <summary>
        /// SelectAccount and DeselectAccount change the backing fields of these two counters
        /// directly, so no change notice is raised for them; the command's finally block raises
        /// EnableSplitButton instead.
        /// </summary>
        private int _internalAccountSelectedCount;
        public int InternalAccountSelectedCount
        {
            get => _internalAccountSelectedCount;
            set => SetProperty(ref _internalAccountSelectedCount, value);
        }
        private int _externalAccountSelectedCount;
        public int ExternalAccountSelectedCount
        {
            get => _externalAccountSelectedCount;
            set => SetProperty(ref _externalAccountSelectedCount, value);
        }

        private string _continueButtonText;

        public string ContinueButtonText
        {
            get => _continueButtonText;
            set => SetProperty(ref _continueButtonText, value);
        }

        /// <summary>
        /// Sends the session to the click switch service; each command that saves calls it before
        /// navigating.
        /// </summary>
        public ClickSwitchUpdateSessionManager UpdateSessionCall;
        /// <summary>
        /// Amount split needs every split rule to take fixed amounts or a remainder. With no rules,
        /// All gives true while the percentage check below gives false.
        /// </summary>
        public bool IsAmountSplitPossible => SelectedDepositor.SwitchTemplate.DepositSplitInfo.All(infoField => infoField.SupportsFixedAmounts || infoField.SupportsRemainder);
        /// <summary>
        /// Percentage split needs only one rule that takes percentages.
        /// </summary>
        public bool IsPercentageSplitPossible => SelectedDepositor.SwitchTemplate.DepositSplitInfo.Any(infoField => infoField.SupportsPercentage);

        public ClickSwitchVerifiedDepositorAccountListViewModel(
            IAccountService accountService, IUserDialogs userDialogs, IClickSwitchService clickSwitchService) : base()
        {
            _accountService = accountService;
            _userDialogs = userDialogs;
            // Starts with an empty list so that SelectAccount can add to it before any other
            // assignment.
            SelectedAccounts = new List<IAccount>();
            UpdateSessionCall = new ClickSwitchUpdateSessionManager(clickSwitchService);
           
        }
        public override async Task Initialize()
        {
            // Builds the cells from the state that Prepare has already set.
            await LoadAccounts();
        }

		/// <summary>
		/// Rebuilt on every read and not raised on change, so it reflects the quick split flag as
		/// it was when the view read it.
		/// </summary>
		public FormattedString ClickSwitchVerifiedDepositorAccountListHeadingLabel
		{
			get
			{
				var formattedString = new FormattedString();

                // With quick split, the split rule count is placed between two texts. For example,
                // three rules give label1 + "3" + label2.
                if (IsQuickSplitEnabled)
                {
                    formattedString.Spans.Add(
                    new Span()
                    {
                        Text = GetText("ClickSwitchVerifiedDepositorAccountListHeadingLabel1") +
                          SelectedDepositor.SwitchTemplate
                            .DepositSplitInfo.Count() +
                            GetText("ClickSwitchVerifiedDepositorAccountListHeadingLabel2"),
                    });
                }
                else
                {

                formattedString.Spans.Add(
					new Span()
					{
						Text = GetText("ClickSwitchVerifiedDepositorAccountListHeadingLabel"),
					});
                }
				return formattedString;
			}

		}
        /// <summary>
        /// The split button is on as soon as any account, internal or external, is selected.
        /// </summary>
        public bool EnableSplitButton => InternalAccountSelectedCount > 0

        || ExternalAccountSelectedCount > 0;



        public IMvxAsyncCommand QuickSplitCommand => new MvxAsyncCommand(async () =>
        {
            // pass in the most up to date depositor session info and gets the most up to date version of it
            await NavigationService.Navigate<QuickSplitViewModel, IDirectDepositData, DepositAccount>(SessionInfo);
            // Rebuilds AccountGroups, so every cell starts with its default icon. SelectedAccounts
            // and both counters are left as they were, and the loop below restores the icons.
            await LoadAccounts();
            foreach (var account in SelectedAccounts)
            {
                // The quick split screen can change the session, so the cells are rebuilt and the
                // earlier selection is put back by id and account number. A selected account that
                // is no longer listed is skipped. Quick split cells all carry id 0, so the account
                // number tells them apart.
                var selectedAccount = (AccountDetailCellViewModel)AccountGroups.SelectMany(x => x).FirstOrDefault(y => ((AccountDetailCellViewModel)y).AccountId == account.Id && ((AccountDetailCellViewModel)y).AccountNumber == account.AccountNumber);
                // A previously selected account missing from the new cells is skipped, but it
                // stays in SelectedAccounts.
                if (selectedAccount == null)
                    continue;
                selectedAccount.IsSelected = true;
                selectedAccount.AccountIcon = SELECTED_ICON_IMAGE.ForceTitleCase();
            }

        });

        public IMvxCommand<AccountDetailCellViewModel> SelectAccountCommand => new MvxCommand<AccountDetailCellViewModel>(
            selectedAccount =>
            {
                // A null cell returns before the try, so none of the finally block's refresh steps
                // run.
                if (selectedAccount == null)
                    return;
                try
                {
                    // With quick split and more than one split rule, a tap on an account not yet
                    // chosen is ignored once the count of chosen accounts reaches the rule count.
                    // For example, with 2 rules and 2 chosen, a third account is refused, while a
                    // tap on one of the two still goes on to deselect it.
                    if (IsQuickSplitEnabled && SelectedDepositor.SwitchTemplate.DepositSplitInfo.Count() > 1
                        && SelectedAccounts.All(x => x.AccountNumber != selectedAccount.AccountNumber)
                        && SelectedAccounts.Count >= SelectedDepositor.SwitchTemplate.DepositSplitInfo.Count())
                    {
                        // Returning inside try still runs the finally block, so the icon, button
                        // state and button text are refreshed anyway.
                        return;
                    }

                    // when creating new model don't forget to add Type
                    SelectedAccount = new AccountModel
                    {
                        Id = selectedAccount.AccountId,
                        AccountNumber = selectedAccount.AccountNumber,
                        Name = selectedAccount.Name,
                        RoutingNumber = selectedAccount.Detail,
                        CurrentBalance = selectedAccount.Amount,
                        Type = selectedAccount.Type,
                    };
                    // A cell whose icon is not the selected icon counts as unselected, so this tap
                    // selects it. Otherwise the tap deselects it.
                    if (selectedAccount.AccountIcon.IsNotSameAs(SELECTED_ICON_IMAGE))
                    {
                        // SelectedAccount has just been set to the model for this cell;
                        // SelectAccount adds that model to the list.
                        SelectAccount(selectedAccount);
                        // Without quick split only one account may be chosen, so the previously
                        // chosen account's cell is reset.
                        if (!IsQuickSplitEnabled)
                        {
                            // Comparison is by id, so the account just added is left out and
                            // earlier picks remain.
                            IEnumerable<IAccount> accountsToDeselect = SelectedAccounts.Where(sa => sa.Id != SelectedAccount.Id);
                            foreach (var accountToDeselect in accountsToDeselect)
                            {
                                var selectedAccountToDeselect = (AccountDetailCellViewModel)AccountGroups.SelectMany(x => x).FirstOrDefault(y => ((AccountDetailCellViewModel)y).AccountId == accountToDeselect.Id);
                                if (selectedAccountToDeselect != null)
                                {
                                    DeselectAccount(selectedAccountToDeselect);
                                    selectedAccountToDeselect.RaisePropertyChanged(nameof(selectedAccount.AccountIcon));
                                    // Only the first matching cell is reset, and the loop stops
                                    // there.
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        DeselectAccount(selectedAccount);
                    }
                }
                finally
                {
                    // Makes the tapped cell redraw its icon, whichever branch ran.
                    selectedAccount.RaisePropertyChanged(nameof(selectedAccount.AccountIcon));
                    RaisePropertyChanged(nameof(EnableSplitButton));
                    // Button text changes to the multiple form once two or more accounts are
                    // chosen, and returns to the default otherwise.
                    if (SelectedAccounts.Count() > 1)
                    {
                        ContinueButtonText = GetText("ClickSwitchVerifiedDepositorAccountSplitButtonMultiple");
                    }
                    else
                    {
                        ContinueButtonText = GetText("ClickSwitchVerifiedDepositorAccountSplitButtonDefault");
                    }
                }
            }
        );

        public IMvxAsyncCommand SplitCommand => new MvxAsyncCommand(async () =>
        {
            // Logs the continue action with the number of chosen accounts.
            LogCommand("directDeposit.setReceivingAccount.continue", SelectedAccounts.Count().ToString());


            // A single chosen account is written straight into the session; more than one goes to
            // a split screen.
            if (SelectedAccounts.Count == 1)
            {
                if (IsQuickSplitEnabled)
                {
                    // Step id value is written as it stands before the session is saved.
                    SessionInfo.DirectDepositStepId = 4;
                    SelectedAccount = SelectedAccounts[0];

                    var depositSplitSelection = SelectedDepositor.SwitchTemplate.DepositSplitInfo.FirstOrDefault();

                    string accountType;
                    // Type values 2 and 5 are sent as "Savings"; every other type is sent as
                    // "Checking".
                    switch (SelectedAccount.Type)
                    {
                        case 2:
                        case 5:
                            accountType = "Savings";
                            break;
                        default:
                            accountType = "Checking";
                            break;
                    }

                    // The first split rule decides the form of the entry. Remainder wins over
                    // percentage. If the first rule supports neither, or there is no rule,
                    // DepositAccounts keeps whatever the session already held.
                    if (depositSplitSelection != null && depositSplitSelection.SupportsRemainder)
                    {

                        List<DepositAccount> depositAccounts = new List<DepositAccount>();
                        var depositAccount = new DepositAccountModel()
                        {
                            AccountId = (int)SelectedAccount.Id,
                            AccountType = accountType,
                            AccountName = SelectedAccount.Name,
                            AccountNumber = SelectedAccount.AccountNumber,
                            RoutingNumber = SelectedAccount.RoutingNumber,
                            SplitUnitType = "Remainder"
                        };
                        depositAccounts.Add(depositAccount);
                        SessionInfo.DepositAccounts = depositAccounts;
                    }
                    else if (depositSplitSelection != null && depositSplitSelection.SupportsPercentage)
                    {
                        List<DepositAccount> depositAccounts = new List<DepositAccount>();
                        var depositAccount = new DepositAccountModel()
                        {
                            AccountId = (int)SelectedAccount.Id,
                            SplitAmount = 100,
                            SplitUnitType = "Percentage",
                            AccountType = accountType,
                            AccountName = SelectedAccount.Name,
                            AccountNumber = SelectedAccount.AccountNumber,
                            RoutingNumber = SelectedAccount.RoutingNumber
                        };
                        depositAccounts.Add(depositAccount);
                        SessionInfo.DepositAccounts = depositAccounts;
                    }

                    // Saves the session before the summary screen reads it.
                    await UpdateSessionCall.UpdateSession(SessionInfo); // update session here

                    // Navigation happens only when the account, the depositor's template and the
                    // session are all present.
                    if (SelectedAccount != null && _selectedDepositor.SwitchTemplate != null && SessionInfo != null) // a null here will cause a crash without this check
                    {
                        // The summary receives the full selected account model.
                        await NavigationService.Navigate<ClickSwitchVerifiedDepositorDepositSummaryViewModel, (IAccount selectedAccount, IDepositor selectedDepositor, IDirectDepositData sessionInfo)>((SelectedAccount, _selectedDepositor, SessionInfo));
                    }
                }
                else
                {
                    // Without quick split the single account always takes 100 percent and no type,
                    // name or routing data is added to the entry. This path reads SelectedAccount,
                    // which the last tap set, rather than the list.
                    SessionInfo.DirectDepositStepId = 4;

                    List<DepositAccount> depositAccounts = new List<DepositAccount>();
                    var depositAccount = new DepositAccountModel
                    {
                        AccountId = (int)SelectedAccount.Id,
                        // split is 100
                        SplitAmount = 100,
                        SplitUnitType = "Percentage"

                    };
                    // add it to the list
                    depositAccounts.Add(depositAccount);

                    SessionInfo.DepositAccounts = depositAccounts;
                    await UpdateSessionCall.UpdateSession(SessionInfo);
                    if (SelectedAccount != null && _selectedDepositor.SwitchTemplate != null && SessionInfo != null) // a null here will cause a crash without this check
                    {
                        // The summary receives a new model that carries only the account number
                        // and name.
                        await NavigationService.Navigate<ClickSwitchVerifiedDepositorDepositSummaryViewModel, (IAccount selectedAccount, IDepositor selectedDepositor, IDirectDepositData sessionInfo)>((new AccountModel() 
						{ 
						AccountNumber = SelectedAccount.AccountNumber,
						Name = SelectedAccount.Name
						}, _selectedDepositor, SessionInfo));
                    }
                }

            }
            else
            {
                // The selection may not exceed the split rule count. If the depositor, template or
                // rule list is null, the comparison with the null count is false, so the code goes
                // on to split.
                if (InternalAccountSelectedCount + ExternalAccountSelectedCount > SelectedDepositor?
                                                                                    .SwitchTemplate?
                                                                                    .DepositSplitInfo?
                                                                                    .Count())
                {
                    // Alerts with the message followed by the rule count. For example, with 2
                    // rules the text ends in " 2".
                    await _userDialogs.AlertAsync(string.Format(
                                                                GetText("ClickSwitchVerifiedDepositorAccountListSelectionMessage") +
                                                                " " +
                                                                SelectedDepositor.SwitchTemplate.DepositSplitInfo.Count()));

                }
                else
                {
                    // Unless both amount and percentage splits are possible, the selection is
                    // refreshed from the service and the user goes straight to the one split
                    // screen that fits. When both are possible, the user first picks a unit.
                    if (!IsAmountSplitPossible || !IsPercentageSplitPossible)
                    {
                        //Added for getting accounts in QickSplit case
                        IApiAccountResponse? accounts;
                        try
                        {
                            _userDialogs.ShowLoading();
                            // This fetch passes no type filter, unlike LoadAccounts.
                            accounts = await _accountService.GetAccounts(priority: Priority.UserInitiated);

                            var selectedAccountIds = SelectedAccounts.Select(o => o.Id);

                            // Only accounts whose ids match a chosen one are kept. A null response
                            // gives null here.
                            FinalSelectedAccounts = accounts?.Results.Where(n => selectedAccountIds.Contains(n.Id));
                            // if final select accounts is null, stop here without navigating
                            if (FinalSelectedAccounts is null)
                            {
                                // Returning from the try still hides the loading dialog, and
                                // nothing is navigated to.
                                return;
                            }
                            var quickSplitAccounts = new List<IAccount>();
                            foreach (var quickSplit in SelectedAccounts)
                            {
                                // Quick split entries have id 0 and are not in the service list,
                                // so they are kept aside and appended afterwards.
                                if (quickSplit.Id == 0)
                                {
                                    quickSplitAccounts.Add(quickSplit);
                                }
                            }
                            // Rebuilds the list with the fetched accounts first, in service order,
                            // and then the quick split entries. A chosen id of 0 could also match
                            // a fetched account with that id.
                            SelectedAccounts = new();
                            foreach (var account in FinalSelectedAccounts)
                            {
                                SelectedAccounts.Add(account);
                            }
                            foreach (var account in quickSplitAccounts)
                            {
                                SelectedAccounts.Add(account);
                            }
                        }
                        finally
                        {
                            _userDialogs.HideLoading();
                        }
                        // Amount split is preferred when it is possible; otherwise percentage
                        // split is used.
                        if (IsAmountSplitPossible)
                        {
                            await NavigationService.Navigate<ClickSwitchDollarSplitAmountViewModel, (List<IAccount> accounts, IDepositor depositor, IDirectDepositData sessionInfo)>((SelectedAccounts, _selectedDepositor, SessionInfo));
                        }
                        else
                        {
                            await NavigationService.Navigate<ClickSwitchDollarSplitPercentageViewModel, (List<IAccount> accounts, IDepositor depositor, IDirectDepositData sessionInfo)>((SelectedAccounts, _selectedDepositor, SessionInfo));
                        }
                    }
                    else
                    {
                        // Both units are possible, so a separate screen lets the user choose.
                        await NavigationService.Navigate<ClickSwitchSplitSelectUnitsViewModel, (List<IAccount> accounts, IDepositor depositor, IDirectDepositData sessionInfo)>((SelectedAccounts, _selectedDepositor, SessionInfo));
                    }

                }

            }
        });

        public IMvxAsyncCommand SaveCommand => new MvxAsyncCommand(async () =>
        {
            // Saves the session unchanged and returns to the root tab.
            LogCommand("directDeposit.setReceivingAccount.save", null);
            await UpdateSessionCall.UpdateSession(SessionInfo);
            await NavigationService.BackNavigate<RootTabbedViewModel>();
        });

        // loads all accounts that can be direct deposited into
        private async Task LoadAccounts()
        {
            IApiAccountResponse accounts;
            // The loading dialog is disposed, and so hidden, when the fetch ends, even if it
            // throws.
            using (_userDialogs.Loading(GetText("GetAccountsLoadingMessage")))
            {
                accounts = await _accountService.GetAccounts(CHECKING_ACCOUNTS, priority: Priority.UserInitiated);
            }
            // Internal accounts are always kept; external ones only when their status is 22. A
            // null response or result set leaves the list null.
            _accountList = accounts?.Results?.Where(a => !a.IsExternal() || a.Status == 22);//SWATO-130

            // The internal heading is upper-cased; the external and quick split headings are used
            // as given.
            var internalAccountGroup = new AccountGroupCellViewModel
            {
                Name = GetText("AccountSettingsInternalAccountsHeading")?.ToUpper(),
                Heading = GetText("AccountSettingsInternalAccountsHeading")?.ToUpper()
            };
            var externalAccountGroup = new AccountGroupCellViewModel
            {
                Name = GetText("AccountSettingsExternalAccountsHeading"),
                Heading = GetText("AccountSettingsExternalAccountsHeading")
            };
            var quickSplitAccountGroup = new AccountGroupCellViewModel
            {
                Name = GetText("AccountSettingsQuickSplitAccountsHeading"),
                Heading = GetText("AccountSettingsQuickSplitAccountsHeading")
            };
            // The groups are replaced on every load, so cells from an earlier load are dropped.
            AccountGroups = new();

            // When nothing was fetched, AccountGroups stays empty and no quick split group is
            // built, even if the session holds quick split entries.
            if (_accountList != null)
            {
                foreach (var account in _accountList)
                {
                    var item = new AccountDetailCellViewModel
                    {
                        AccountId = account.Id,
                        AccountNumber = account.AccountNumber,
                        Name = account.Name,
                        Detail = account.RoutingNumber,
                        Amount = account.AvailableBalance,
                        AccountType = ((AccountType)account.Type).GetDescription(),
                        AccountIcon = ((AccountType)account.Type).GetDescription().ForceTitleCase(),
                        Type = account.Type,
                    };
                    bool isExternal = account.IsExternal();
                    if (isExternal)
                    {
                        externalAccountGroup.Add(item);
                    }
                    else
                    {
                        internalAccountGroup.Add(item);
                    }
                }

                // Empty groups are left out. The order is internal, then external, then quick
                // split.
                if (internalAccountGroup.Any()) AccountGroups.Add(internalAccountGroup);
                if (externalAccountGroup.Any()) AccountGroups.Add(externalAccountGroup);
                // Quick split cells come from the session, not the service, and only in quick
                // split mode.
                if (SessionInfo?.DepositAccounts is not null && IsQuickSplitEnabled)
                {
                    foreach (var account in SessionInfo.DepositAccounts.Where(x => x.IsQuickSplit))
                    {
                        // Turns the text type back into its enum value. Unknown text, such as a
                        // type not in the dictionary, gives 0.
                        var type = (short)AccountTypeFromEnumDescription(account.AccountType);
                        var item = new AccountDetailCellViewModel
                        {
                            AccountId = 0,
                            AccountNumber = account.AccountNumber,
                            Name = account.AccountName,
                            Detail = account.RoutingNumber,
                            AccountType = SimpleAccountTypeFromDescription(account.AccountType),
                            AccountIcon = "QuickSplit",
                            Type = type,
                        };
                        quickSplitAccountGroup.Add(item);
                    }
                }

                if (quickSplitAccountGroup.Count > 0) AccountGroups.Add(quickSplitAccountGroup);

            }
        }

        static string SimpleAccountTypeFromDescription(string accountAccountType)
        {
            // Any text without "CHECKING", ignoring case, counts as savings. For example, "Money
            // Market" gives "Savings".
            return accountAccountType.ToUpper().Contains("CHECKING") ? "Checking" : "Savings";
        }

        private void SelectAccount(AccountDetailCellViewModel selectedAccount)
        {
            selectedAccount.AccountIcon = SELECTED_ICON_IMAGE.ForceTitleCase();
            // An account counts as external when its type label contains "External"; every other
            // account counts as internal.
            if (selectedAccount.AccountType.Contains("External"))
            {
                _externalAccountSelectedCount++;
            }
            else
            {
                _internalAccountSelectedCount++;
            }
            // Adds the current SelectedAccount model, so callers must set it to this cell's
            // account first.
            _selectedAccounts.Add(SelectedAccount);
        }
        private void DeselectAccount(AccountDetailCellViewModel selectedAccount)
        {
            // Restores the icon LoadAccounts gave the cell: "QuickSplit" for id 0, otherwise its
            // title-cased type.
            selectedAccount.AccountIcon = selectedAccount.AccountId == 0 ? "QuickSplit" : selectedAccount.AccountType.ForceTitleCase();
            if (selectedAccount.AccountType.Contains("External"))
            {
                _externalAccountSelectedCount--;
            }
            else
            {
                _internalAccountSelectedCount--;
            }

            // Quick split removes the entry with the current SelectedAccount's number. If there is
            // none, null is passed to Remove and the list is left as it was.
            if (IsQuickSplitEnabled)
            {
                var accountToDeselect = _selectedAccounts.SingleOrDefault(x => x.AccountNumber == SelectedAccount.AccountNumber);
                _selectedAccounts.Remove(accountToDeselect);
            }
            else
            {
                // In single choice mode this is called either for the old cell after a new pick,
                // where the entry whose number differs is the old one, or for the tapped cell
                // itself, where only the matching entry is left. For example, with A chosen and B
                // tapped, B is added and then A is removed; tapping A again alone removes A.
                var accountToDeselect =
                    _selectedAccounts.SingleOrDefault(x => x.AccountNumber != SelectedAccount.AccountNumber) ??
                    _selectedAccounts.SingleOrDefault(x => x.AccountNumber == SelectedAccount.AccountNumber);
                _selectedAccounts.Remove(accountToDeselect);
            }
            
        }
        /// <summary>
        /// Runs before Initialize, so LoadAccounts already sees the session and the quick split
        /// flag.
        /// </summary>
        public override void Prepare((IDepositor depositor, IDirectDepositData sessionInfo) parameter)
        {
            SelectedDepositor = parameter.depositor;
            SessionInfo = parameter.sessionInfo;
            // Quick split is off when the depositor or its template is missing.
            IsQuickSplitEnabled = SelectedDepositor?.SwitchTemplate?.IsSplittingDepositsPossible ?? false;
            ContinueButtonText = GetText("ClickSwitchVerifiedDepositorAccountSplitButtonDefault");
            LogCommand(
                "directDeposit.setReceivingAccount",
                SelectedDepositor?.SwitchTemplate?.DepositSplitInfo.Count().ToString());
        }

        private static AccountType AccountTypeFromEnumDescription(string acctTypeDescStr)
        {
            // Lookup by exact description text. Anything not listed, including the payment service
            // types in the filter, falls back to 0.
            if (ACCOUNT_TYPE_AND_DESCRIPTION_DICT.ContainsKey(acctTypeDescStr))
            {
                return ACCOUNT_TYPE_AND_DESCRIPTION_DICT[acctTypeDescStr];
            }

            return (AccountType)0;
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();
            // Takes the add depositor page off the back stack, so going back skips it.
            NavigationService.RemovePreviousPage(typeof(ClickSwitchAddNewDepositorViewModel));
            // Refreshes the split button state when the screen is shown again.
            RaisePropertyChanged(nameof(EnableSplitButton));
        }
    }
}
