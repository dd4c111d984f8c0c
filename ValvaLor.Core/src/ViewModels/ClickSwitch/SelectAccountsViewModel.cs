/*
 * Shows the user's accounts as grouped, selectable cells and records which of them should receive
 * the deposit carried by the DirectDeposit object handed in through Prepare. Prepare, which
 * MvvmCross calls before Initialize, sets the splitting flag and the texts, and Initialize then
 * calls LoadAccounts to fetch accounts and build the internal, external and quick-split groups.
 * SelectAccountCommand toggles a cell and keeps the SelectedAccounts list, the two counters and
 * the cell icons in step, capping picks at the split limit. SplitCommand turns the picks into
 * DepositAccounts, saves progress to the server and picks the next screen from the saved result.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ValvaLor.Api.Enums;
using ValvaLor.Api.Enums.ClickSwitch;
using ValvaLor.Api.Models;
using ValvaLor.Api.Models.ClickSwitch;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.ModelLayer;
using ValvaLor.Core.ViewModels.Cells.Accounts;
using ValvaLor.Core.ViewModels.Shared;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Xamarin.Forms;

namespace ValvaLor.Core.ViewModels.ClickSwitch
{
	public class SelectAccountsViewModel : BaseViewModel<DirectDeposit>, IClickSwitchMixin

	{
		/// <summary>
		/// Cell icon name that marks a picked account; LoadAccounts and SelectAccount assign it in
		/// title case, and the command compares cell icons against it.
		/// </summary>
		private const string SELECTED_ICON_IMAGE = "IconGreenCheck";
		private readonly IClickSwitchModel _clickSwitchModel;
		private readonly IAccountModel _accountService;
		private readonly IDialogs _userDialogs;

		private IEnumerable<Account> _accountList;


		/// <summary>
		/// Reverse lookup from an account type's description text to the enum, used for quick-split
		/// deposit accounts that only carry a description; a duplicate description would make this
		/// initializer throw when the type loads.
		/// </summary>
		private static readonly Dictionary<string, AccountType> ACCOUNT_TYPE_AND_DESCRIPTION_DICT = new Dictionary<string, AccountType>
		{
			{AccountType.CHK.GetDescription(), AccountType.CHK},
			{AccountType.SAV.GetDescription(), AccountType.SAV},
			{AccountType.AchSav.GetDescription(), AccountType.AchSav},
			{AccountType.AchChk.GetDescription(), AccountType.AchChk}
		};

		private Account _selectedAccount;
		private bool _isSplittingPossible;
		private string _splitUpToText;
		private string _nonSplittingDescription;
		private DirectDeposit _directDeposit;
		/// <summary>
		/// Account types requested from the account service in LoadAccounts.
		/// </summary>
		private static readonly AccountType[] ACCOUNTS =
		{
			AccountType.SAV,
			AccountType.CHK,
			AccountType.AchChk,
			AccountType.AchSav,
			AccountType.TmmChk
		};
		private MvxObservableCollection<AccountGroupCellViewModel> _accountGroups;
		/// <summary>
		/// Accounts picked so far; entries are matched to cells by AccountNumber or Id, never by
		/// reference.
		/// </summary>
		private List<Account> _selectedAccounts;
		private int _internalAccountSelectedCount;
		private int _externalAccountSelectedCount;

		/// <summary>
		/// Maximum number of accounts the deposit may be split across; it falls back to 0 when any
		/// link in the chain is null.
		/// </summary>
		private int _splitLimit => DirectDeposit?.Depositor?.Item?.Ux?.Accounts?.Limit ?? 0;

		private string _continueButtonText;

		public IEnumerable<Account> FinalSelectedAccounts;

		protected override string CaptureId => "directDeposit.accountList";


		public SelectAccountsViewModel(IAccountModel accountService,
			IDialogs userDialogs,
			IClickSwitchModel clickSwitchModel) :
			base()
		{

			_clickSwitchModel = clickSwitchModel;
			_accountService = accountService;
			_userDialogs = userDialogs;
			SelectedAccounts = new List<Account>();
		}

		public Account SelectedAccount
		{
			get => _selectedAccount;
			set => SetProperty(ref _selectedAccount, value);
		}

		public bool IsSplittingPossible
		{
			get => _isSplittingPossible;
			set => SetProperty(ref _isSplittingPossible, value);
		}

		public string SplitUpToText
		{
			get => _splitUpToText;
			set => SetProperty(ref _splitUpToText, value);
		}
		public string NonSplittingDescription
		{
			get => _nonSplittingDescription;
			set => SetProperty(ref _nonSplittingDescription, value);
		}

		public DirectDeposit DirectDeposit
		{
			get => _directDeposit;
			set => SetProperty(ref _directDeposit, value);
		}
		public MvxObservableCollection<AccountGroupCellViewModel> AccountGroups
		{
			get => _accountGroups;
			set => SetProperty(ref _accountGroups, value);
		}

		public List<Account> SelectedAccounts
		{
			get => _selectedAccounts;
			set => SetProperty(ref _selectedAccounts, value);
		}
		public int InternalAccountSelectedCount
		{
			get => _internalAccountSelectedCount;
			set => SetProperty(ref _internalAccountSelectedCount, value);
		}
		public int ExternalAccountSelectedCount
		{
			get => _externalAccountSelectedCount;
			set => SetProperty(ref _externalAccountSelectedCount, value);
		}

		public string ContinueButtonText
		{
			get => _continueButtonText;
			set => SetProperty(ref _continueButtonText, value);
		}

		public override async Task Initialize()
		{
			await base.Initialize();

			//Load user accounts for deposit
			await LoadAccounts();

		}

		public FormattedString ClickSwitchVerifiedDepositorAccountListHeadingLabel
		{
			get
			{
				var labelText = new FormattedString();

				if (IsSplittingPossible)
				{
					// The limit is placed between two localized pieces; for a limit of 3 the text
					// is the first piece, then "3", then the second piece.
					labelText.Spans.Add(new Span { Text = GetText("ClickSwitchVerifiedDepositorAccountListHeadingLabel1") + _splitLimit + GetText("ClickSwitchVerifiedDepositorAccountListHeadingLabel2") });
				}
				else
				{
					labelText.Spans.Add(new Span { Text = GetText("ClickSwitchVerifiedDepositorAccountListHeadingLabel") });
				}

				return labelText;
			}
		}

		/// <summary>
		/// Derived from the counters; SelectAccount and DeselectAccount change their backing fields
		/// directly, so the command and ViewAppeared raise the change for this property themselves.
		/// </summary>
		public bool EnableSplitButton => InternalAccountSelectedCount > 0 || ExternalAccountSelectedCount > 0;

		//commands
		public IMvxAsyncCommand QuickSplitCommand
		{
			get => new MvxAsyncCommand(async () =>
			{
				LogCommand("directDeposit.accountList.addExternalAccount", null, FunctionalLoggingEventType.clicked);

				// Wait for QuickSplitViewModel to return an external account
				var quickSplitResult = await NavigationService.Navigate<QuickSplitViewModel, DirectDeposit, DepositAccount>(_directDeposit);

				// A null result leaves the list and the current picks unchanged.
				if (quickSplitResult != null)
				{
					// Wait for account to be added then select it for Click Switch
					await LoadAccounts();

					// Find quick split account in list
					var newlyAddedQuickSplit = AccountGroups.SelectMany(x => x).FirstOrDefault(y => ((AccountDetailCellViewModel)y).AccountNumber == quickSplitResult.AccountNumber);

					// The cell is matched by account number because quick-split cells all carry
					// AccountId 0; when no cell matches, nothing is selected.
					if (newlyAddedQuickSplit != null)
					{
						// "Select" the account
						SelectAccountCommand.Execute((AccountDetailCellViewModel)newlyAddedQuickSplit);
					}
				}

			});
		}

		public IMvxCommand<AccountDetailCellViewModel> SelectAccountCommand
		{
			get => new MvxCommand<AccountDetailCellViewModel>(selectedAccount =>
			{
				// A null parameter returns before the try block, so the finally block does not
				// run.
				if (selectedAccount == null)
				{
					return;
				}
				try
				{
					// if splitting is possible then compile all selected accounts. While we still have units left

					if (IsSplittingPossible && _splitLimit > 1)
					{
						// True when the tapped account is not already picked. With a limit of 2
						// and two picks, tapping a third account returns here, while tapping one
						// of the two falls through so it can be deselected; the finally block
						// still runs after this return.
						var isQuickSplitLinkedWithExternalOrChecking = SelectedAccounts.All(x => x.AccountNumber != selectedAccount.AccountNumber);
						if ((SelectedAccounts.Count >= _splitLimit && isQuickSplitLinkedWithExternalOrChecking))
						{
							return;
						}
					}

					// Snapshot of the tapped cell as an Account, with the cell's Detail as routing
					// number. SelectAccount appends this object and DeselectAccount searches by
					// its AccountNumber, so it has to be set before either call.
					SelectedAccount = new Account
					{
						Id = selectedAccount.AccountId,
						AccountNumber = selectedAccount.AccountNumber,
						Name = selectedAccount.Name,
						RoutingNumber = selectedAccount.Detail,
						CurrentBalance = selectedAccount.Amount,
						Type = selectedAccount.Type,

					};

					// Select the account
					if (selectedAccount.AccountIcon.IsNotSameAs(SELECTED_ICON_IMAGE))
					{
						// Appends SelectedAccount and bumps a counter by the cell's Type: AchSav
						// and AchChk count as external, every other type as internal.
						SelectAccount(selectedAccount);

						// Deselect any other selected account if splitting isn't possible
						if (!IsSplittingPossible)
						{
							// Without splitting only one pick may stand, so earlier picks with a
							// different Id are the candidates. The query is lazy over
							// SelectedAccounts, and the loop returns right after the first
							// deselection instead of enumerating the changed list again.
							var accountsToDeselect = SelectedAccounts.Where(sa => sa.Id != SelectedAccount.Id);

							foreach (var accountToDeselect in accountsToDeselect)
							{
								// Finds the on-screen cell of the earlier pick by AccountId.
								var vm = (AccountDetailCellViewModel)AccountGroups.SelectMany(x => x).FirstOrDefault(y => ((AccountDetailCellViewModel)y).AccountId == accountToDeselect.Id);

								if (vm != null)
								{
									// DeselectAccount works from SelectedAccount, the new pick: in
									// its non-splitting branch it removes the first entry whose
									// number differs from it, which is the earlier pick.
									DeselectAccount(vm);
									vm.RaisePropertyChanged(() => vm.AccountIcon);
									   return;
								}
							}
						}
					}
					// Deselect the account
					else
					{
						DeselectAccount(selectedAccount);
					}
				}
				finally
				{
					// Runs on every path after the null check, including the early return at the
					// limit, so the icon, the Continue button state and its text follow the
					// current list.
					selectedAccount.RaisePropertyChanged(() => selectedAccount.AccountIcon);
					RaisePropertyChanged(() => EnableSplitButton);

					//Update continue button test to reflect the number of accounts selected
					if (SelectedAccounts.Count() > 1)
					{
						// Plural text once more than one account is picked; zero or one picks get
						// the default text.
						ContinueButtonText = GetText("ClickSwitchVerifiedDepositorAccountSplitButtonMultiple");
					}
					else {
						ContinueButtonText = GetText("ClickSwitchVerifiedDepositorAccountSplitButtonDefault");

					}
				}

			});
		}

		public IMvxAsyncCommand SplitCommand
		{
			get => new MvxAsyncCommand(async () =>
			{
				// Only CHK picks set the logged flag.
				var isInternalSelected = SelectedAccounts.Any(x => x.Type == AccountType.CHK);

				// Logging happens before the empty check, so a tap with nothing picked is still
				// recorded.
				LogCommand("directDeposit.accountList.continue", $"{{\"isSplitable\": {DirectDeposit.IsSplittingPossible}, \"numAccountsSelected\": {SelectedAccounts.Count()}, \"isTMMSelected\": {isInternalSelected}}}", FunctionalLoggingEventType.clicked);

				// Go to next page
				if (SelectedAccounts == null || !SelectedAccounts.Any())
				{
					return;
				}

				// Store selected accounts for splitting
				DirectDeposit.DepositAccounts = SelectedAccounts.Select(a => new DepositAccount
				{
					AccountId = a.Id,
					AccountName = a.Name,
					InstitutionName = "ValvaLor",
					AccountNumber = a.AccountNumber,
					InternalAccountType = a.Type,
					IsQuickSplit = a.Id == 0L,
					RoutingNumber = a.RoutingNumber
				});
				// DepositAccounts is a deferred projection, so each enumeration builds new
				// DepositAccount objects; wrapping the single one in a List keeps the Remainder
				// split type set on it. IsQuickSplit comes from Id 0, which LoadAccounts gives
				// every quick-split cell.
				if (DirectDeposit.DepositAccounts.Count() == 1)
				{
					var onlyAcct = DirectDeposit.DepositAccounts.First();
					// This is the only account, so we're not splitting
					onlyAcct.SplitType = "Remainder";
					DirectDeposit.DepositAccounts = new List<DepositAccount>() { onlyAcct };

				}

				// Saves the current state; a null result ends the command and the screen stays
				// put.
				var switchProgress = await this.SaveSwitchProgress(_userDialogs, _clickSwitchModel, _logService, DirectDeposit, "directDeposit.setReceivingAccount.saveProgress");

				if (switchProgress == null)
				{
					return;
				}

				// Update local object from server with ID values
				DirectDeposit = switchProgress;


				// Reads the server's returned copy, so the branch follows what was saved.
				if (DirectDeposit.DepositAccounts.Count() > 1)
				{
					// multiple accounts selected
					if (DirectDeposit.IsAmountSplitPossible && DirectDeposit.IsPercentageSplitPossible)
					{
						// Both split kinds allowed: the user chooses between them on the next
						// screen.
						await NavigationService.Navigate<SplitTypeSelectionViewModel, DirectDeposit>(DirectDeposit);
					}
					else if (DirectDeposit.IsAmountSplitPossible)
					{

						// Only amount splits allowed.
						await this.PrepareAccountsAndNavigate<SplitByAmountViewModel>(NavigationService,
						DirectDeposit, _userDialogs, _clickSwitchModel);

					}
					else // Percentage only
					{
						// Every other case, including neither flag set, goes to the percentage
						// screen.
						await this.PrepareAccountsAndNavigate<SplitByPercentageViewModel>(NavigationService,
						DirectDeposit, _userDialogs, _clickSwitchModel);
					}
				}
				else
				{
					// A single account skips splitting and goes straight to review.
					await NavigationService.Navigate<ReviewDepositViewModel, DirectDeposit>(DirectDeposit);
				}
			});
		}

		public IMvxAsyncCommand SaveCommand
		{
			get => new MvxAsyncCommand(async () =>
			{
				LogCommand("directDeposit.accountList.saveAndFinishLater", null, FunctionalLoggingEventType.clicked);

				// Hands save-and-leave to the shared helper with its own log key.
				await this.SaveForLater(NavigationService, _userDialogs, _clickSwitchModel, _logService, DirectDeposit, "directDeposit.setReceivingAccount.saveForLater");
			});
		}


		private async Task LoadAccounts()
		{
			AccountsResponse response;

			// The loading dialog is disposed as soon as the fetch returns, before filtering and
			// grouping.
			using (var loading = _userDialogs.Loading(GetText("GetAccountsLoadingMessage")))
			{
				//Used the const
				response = await _accountService.GetAccounts(ACCOUNTS, false, false, false, true);
			}

			// Only need the checking accounts for Tod
			_accountList = response?.CheckingAccounts?.Where(a => !a.IsExternal() && a.Status == AccountStatus.Open || a.Status == AccountStatus.Limit1 || a.Status == AccountStatus.Limit2 || a.IsExternal() && a.Status == AccountStatus.Verified);
			// Add the savings accounts for PD
			_accountList = _accountList?.Concat(response?.SavingsAccounts.Where(a => a.Status != AccountStatus.ACC_PND && a.Status != AccountStatus.LimStatAtt));

			// In the checking filter above, && binds tighter than ||, so an account in Limit1 or
			// Limit2 status passes whether external or not, an internal one passes when Open and
			// an external one when Verified. Savings accounts pass unless their status is ACC_PND
			// or LimStatAtt.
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

			// A fresh collection replaces the old one on each load, so the reload after a quick
			// split rebuilds every cell.
			AccountGroups = new MvxObservableCollection<AccountGroupCellViewModel>();

			// After accounts are loaded & separated, iterate accounts to mark selected accounts
			if (_accountList != null)
			{
				foreach (var account in _accountList)
				{
					// Icons come from SelectedAccounts, so picks survive a reload; other cells
					// show their type description in title case.
					var accountIcon = (SelectedAccounts?.Any(x => x.AccountNumber == account.AccountNumber) == true)
							? SELECTED_ICON_IMAGE.ForceTitleCase()
							: account.Type.GetDescription().ForceTitleCase();


					var groupCellVM = new AccountDetailCellViewModel
					{
						AccountId = account.Id,
						AccountNumber = account.AccountNumber,
						Name = account.Name,
						Detail = account.RoutingNumber,
						Amount = account.AvailableBalance,
						AccountType = account.Type.GetDescription(),
						AccountIcon = accountIcon,
						Type = account.Type
					};

					// Assign to different groups
					var isExternalAccount = account.IsExternal();
					// Grouping uses IsExternal, while the selection counters go by the enum type.
					if (isExternalAccount)
					{
						externalAccountGroup.Add(groupCellVM);
					}
					else
					{
						internalAccountGroup.Add(groupCellVM);
					}
				}

				// Empty groups are left out, so no header shows without cells.
				if (internalAccountGroup.Any())
				{
					AccountGroups.Add(internalAccountGroup);
				}

				if (externalAccountGroup.Any())
				{
					AccountGroups.Add(externalAccountGroup);
				}

				// Quick-split cells come from DepositAccounts already on the DirectDeposit, not
				// from the account service, and only when splitting is possible.
				if (DirectDeposit?.DepositAccounts != null && IsSplittingPossible)
				{
					// check for quick split accounts
					var quickSplitAccounts = DirectDeposit.DepositAccounts.Where(x => x.IsQuickSplit == true);

					foreach (var account in quickSplitAccounts)
					{
						// The description maps back through the dictionary; checking kinds become
						// AchChk and everything else, INVALID included, becomes AchSav. A CHK
						// description gives CHK, then AchChk, so SelectAccount counts that cell as
						// external.
						var accountType = AccountTypeFromEnumDescription(account.AccountType);
						switch (accountType)
						{
							case AccountType.CHK:
							case AccountType.TmmChk:
							case AccountType.DdaChk:
								accountType = AccountType.AchChk;
								break;
							default:
								accountType = AccountType.AchSav;
								break;
						}

						var accountIcon = "QuickSplit";
						var isSelected = SelectedAccounts.Any(x => x.AccountNumber == account.AccountNumber);

						if (isSelected)
						{
							accountIcon = SELECTED_ICON_IMAGE.ForceTitleCase();
						}

						// AccountId 0 marks the cell as quick split: DeselectAccount restores the
						// QuickSplit icon from it and SplitCommand sets IsQuickSplit from it.
						var groupCellVM = new AccountDetailCellViewModel
						{
							AccountId = 0,
							AccountNumber = account.AccountNumber,
							Name = account.AccountName,
							Detail = account.RoutingNumber,
							AccountType = account.AccountType,
							AccountIcon = accountIcon,
							Type = accountType
						};

						quickSplitAccountGroup.Add(groupCellVM);

					}
				}

				// Added last, below the internal and external groups.
				if (quickSplitAccountGroup.Count > 0)
				{
					AccountGroups.Add(quickSplitAccountGroup);
				}
			}
		}

		/// <summary>
		/// Marks a cell as picked and appends SelectedAccount, not the cell, so the caller must set
		/// SelectedAccount first. The counters change through their fields, so no property change
		/// is raised for them here.
		/// </summary>
		private void SelectAccount(AccountDetailCellViewModel selectedAccount)
		{
			selectedAccount.AccountIcon = SELECTED_ICON_IMAGE.ForceTitleCase();

			if (selectedAccount.Type == AccountType.AchSav || selectedAccount.Type == AccountType.AchChk)
			{
				_externalAccountSelectedCount++;
			}
			else
			{
				_internalAccountSelectedCount++;
			}
			_selectedAccounts.Add(SelectedAccount);
		}

		/// <summary>
		/// Reverses SelectAccount: restores the icon (QuickSplit for AccountId 0, else the type
		/// description), lowers the external counter when the cell's AccountType text contains
		/// "External", otherwise the internal one, and removes one entry from SelectedAccounts.
		/// </summary>
		private void DeselectAccount(AccountDetailCellViewModel selectedAccount)
		{
			selectedAccount.AccountIcon = selectedAccount.AccountId == 0L ? "QuickSplit" : selectedAccount.AccountType.ForceTitleCase();

			if (selectedAccount.AccountType.Contains("External"))
			{
				_externalAccountSelectedCount--;
			}
			else
			{
				_internalAccountSelectedCount--;
			}

			// This is if it's a checking account and splitting is possible
			if (IsSplittingPossible)
			{
				// Removes the pick matching SelectedAccount's number; if none matches, Remove gets
				// null, finds nothing and the list stays as it is.
				var originalAccount = _selectedAccounts.FirstOrDefault(x => x.AccountNumber == SelectedAccount.AccountNumber);
				_selectedAccounts.Remove(originalAccount);
			}
			// If we are splitting with only checking, only remove the selected account because there should only be one.
			else
			{
				// Without splitting this runs either for an earlier pick while SelectedAccount is
				// the new one, or when the sole pick is tapped again; the first lookup covers the
				// former, the fallback the latter.
				var originalAccount = _selectedAccounts.FirstOrDefault(x => x.AccountNumber != SelectedAccount.AccountNumber);

				// It didn't find the original account that wasn't the same account, which means 
				// the only account in the list is the one we are deselecting - so remove it and only it.
				if (originalAccount == null)
				{
					originalAccount = _selectedAccounts.FirstOrDefault(x => x.AccountNumber == SelectedAccount.AccountNumber);
				}

				_selectedAccounts.Remove(originalAccount);
			}
		}

		/// <summary>
		/// Runs before Initialize, so IsSplittingPossible is set before LoadAccounts reads it; it
		/// also records SelectAccounts as the current step on the shared object.
		/// </summary>
		public override void Prepare(DirectDeposit parameter)
		{
			DirectDeposit = parameter;
			IsSplittingPossible = DirectDeposit.IsSplittingPossible;
			//intial contiue button text set
			ContinueButtonText = GetText("ClickSwitchVerifiedDepositorAccountSplitButtonDefault");

			if (IsSplittingPossible)
			{
				// The limit fills the format placeholder, e.g. a limit of 3 puts "3" into the
				// localized heading.
				SplitUpToText = string.Format(GetText("SplitHeadingLabel2"), _splitLimit);
			}
			else
			{
				NonSplittingDescription = string.Format(GetText("NonSplittingDescription"), DirectDeposit?.DepositorName ?? string.Empty);
			}
			DirectDeposit.DirectDepositStepId = DirectDepositStep.SelectAccounts;
		}

		/// <summary>
		/// Descriptions not in the dictionary give INVALID.
		/// </summary>
		private static AccountType AccountTypeFromEnumDescription(string acctTypeDescStr)
		{
			if (ACCOUNT_TYPE_AND_DESCRIPTION_DICT.ContainsKey(acctTypeDescStr))
			{
				return ACCOUNT_TYPE_AND_DESCRIPTION_DICT[acctTypeDescStr];
			}

			return AccountType.INVALID;
		}

		public override void ViewAppeared()
		{
			base.ViewAppeared();
			// Refreshes the button state each time the view shows, since the counters change
			// without notifications.
			RaisePropertyChanged(() => EnableSplitButton);
		}
	}
}
