/*
 * Loads the user's checking, loan and savings accounts into one selectable list for a statements
 * screen, picks the selected account, and preloads that account's statements, documents and
 * account-statement tax forms through the document and tax-form models. Prepare runs first and may
 * record an initial account from an Account or Loan parameter and switch the tab index.
 * ViewAppearing then fetches the accounts, builds the list, resolves the selection and its list
 * index, and awaits both preloads before ending the skeleton state. The selection lives in one
 * SelectableAccount instance whose StatementAccountModel is reassigned rather than replaced.
 */
using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Controls.TabControl;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Models;
using ValvaLor.Core.ViewModels.Dashboard;
using ValvaLor.Core.Models.Transactions;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

namespace ValvaLor.Core.ViewModels.Transactions
{
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    public class StatementDocumentViewModel : BaseViewModel<object>
    {
        private readonly IAccountModel _accountService;
        private readonly IDocumentModel _documentModel;
        private readonly ITaxFormsModel _taxFormsModel;

        /// <summary>
        /// Set only by Prepare when the parameter is an Account or Loan; otherwise it stays null,
        /// and ViewAppearing falls back to the first listed account.
        /// </summary>
        private SelectableAccount _initalAccount;
        private SelectableAccount _selectedAccount;

        private IList<StatementAccountModel> _accountList;

 
        private int _selectedIndex;

        private int _selectedTabIndex;

        protected override string CaptureId => string.Empty;

        public SelectableAccount SelectedAccount
        {
            get => _selectedAccount;
            set => SetProperty(ref _selectedAccount, value);
        }

        public IList<StatementAccountModel> AccountList
        {
            get => _accountList;
            set => SetProperty(ref _accountList, value);
        }

        public int SelectedIndex
        {
            get => _selectedIndex;
            set => SetProperty(ref _selectedIndex, value);
        }

        public int SelectedTabIndex
        {
            get => _selectedTabIndex;
            set => SetProperty(ref _selectedTabIndex, value);
        }

        public StatementDocumentViewModel(IAccountModel accountService, IDocumentModel documentModel,
            ITaxFormsModel taxFormsModel) : base(null, false)
        {
            _accountService = accountService;
            _documentModel = documentModel;
            _taxFormsModel = taxFormsModel;

            // ViewAppearing writes through SelectedAccount.StatementAccountModel without a null
            // check, so this object must exist before the view appears.
            SelectedAccount = new SelectableAccount();
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();
            // Runs on every appearance, after the base handling, and passes the
            // QuickActionsViewModel type to RemovePreviousPage.
            NavigationService.RemovePreviousPage(typeof(QuickActionsViewModel));
        }


        private ValvaLor.Core.Models.Transactions.StatementAccountModel _account;
        public ValvaLor.Core.Models.Transactions.StatementAccountModel Account
        {
            get => _account;
            set => SetProperty(ref _account, value);
        }

        /// <summary>
        /// Only Account and Loan parameters are handled. Both branches build a
        /// StatementAccountModel from Id and Name alone, without the "- #" suffix that
        /// CombineCheckingAndLoansList appends. Any other parameter leaves _initalAccount null and
        /// the tab index unchanged.
        /// </summary>
        public override void Prepare(object parameter)
        {
            if (parameter is Account account)
            {
                var statementAccountModel = new StatementAccountModel()
                    { Id = account.Id, Name = account.Name };
                _initalAccount = new SelectableAccount()
                    { StatementAccountModel = statementAccountModel };

                // A null notification list counts as having no notifications, so the tab index is
                // left as it is.
                if (account.AccountNotifications != null &&
                    account.AccountNotifications.Any(notif => notif.Id == 20))
                {
                    // This is a Payoff Loan Alert prompting user to create payoff statement
                    // so take them to the payoff statements tab instead
                    SelectedTabIndex = 2;
                }
            }
            if (parameter is Loan loan)
            {
                var statementAccountModel = new StatementAccountModel()
                    { Id = loan.Id, Name = loan.Name };

                _initalAccount = new SelectableAccount()
                    { StatementAccountModel = statementAccountModel };

                if (loan.AccountNotifications != null &&
                    loan.AccountNotifications.Any(notif => notif.Id == 20))
                {
                    // This is a Payoff Loan Alert prompting user to create payoff statement
                    // so take them to the payoff statements tab instead
                    SelectedTabIndex = 2;
                }
            }
        }

        /// <summary>
        /// Relies on Prepare having run first, because the initial account it stored decides the
        /// selection. The list is rebuilt on every appearance. The two preloads are awaited one
        /// after the other, so skeleton loading ends only after both return. For listed Ids 5, 9
        /// and 12 and a selected Id 9, SelectedIndex becomes 1.
        /// </summary>
        public override async void ViewAppearing()
        {
            base.ViewAppearing();

            StartSkeletonLoading();

            var nonCombinedAccountsResponse = await _accountService.GetAccounts(null, true,false,false,true);
            AccountList = CombineCheckingAndLoansList(nonCombinedAccountsResponse);
            // With no initial account the first listed account is chosen; if the list is empty as
            // well there is nothing to show and loading stops.
            if (_initalAccount?.StatementAccountModel == null &&
                AccountList is { Count: > 0 })
                SelectedAccount.StatementAccountModel = AccountList.First();
            else if (_initalAccount?.StatementAccountModel == null)
            {
                StopSkeletonLoading();
                return;
            }
            else
            {
                // The initial account is used even when the list is empty or does not contain it.
                SelectedAccount.StatementAccountModel = _initalAccount.StatementAccountModel;
            }

            // If the initial account's Id is not among the listed accounts, for example a loan id
            // absent from the response, the first position is used.
            SelectedIndex = AccountList.Select((a, i) => new { Account = a, Index = i })
                .Where(x => x.Account.Id == SelectedAccount.StatementAccountModel.Id).Select(x => x.Index).FirstOrDefault();

            // Kick off the loading of these in the model so it will be stored for the user to view
            // when on the corresponding tabs
            await _documentModel.GetStatementsAndDocuments(SelectedAccount.StatementAccountModel.Id, false);

            // Both preloads pass false as the final argument, whereas the tab view models pass
            // true or their cache flag on their own loads.
            await _taxFormsModel.GetTaxForms(SelectedAccount.StatementAccountModel.Id, TaxFormType.AccountStatement, false);

            StopSkeletonLoading();
        }

        /// <summary>
        /// Builds the list in a fixed order: checking accounts whose Type is Checking, then the
        /// loan accounts when there are any, then the savings accounts when there are any. Every
        /// entry is named "Name - #" plus the last four characters of its account number. For
        /// "123456789" the suffix is "6789". A shorter number such as "12" is kept whole, because
        /// Math.Max clamps the start to 0. A null number gives "0000". Checking entries of any
        /// other Type are dropped.
        /// </summary>
        private IList<StatementAccountModel> CombineCheckingAndLoansList(AccountsResponse accounts)
        {
            IEnumerable<StatementAccountModel> accs;
            if (accounts.LoanAccounts != null && accounts.LoanAccounts.Any())
            {
                var Payable = accounts.LoanAccounts
                    .Select(loan => new StatementAccountModel
                    {
                        Id = loan.Id, Name = loan.Name + " - #" + (loan.AccountNumber?.Substring(Math.Max(0, loan.AccountNumber.Length - 4))
                                                                   ?? "0000")
                    }).ToList();

                var Checking = accounts.CheckingAccounts
                    .Where(x => x.Type == AccountType.Checking).Select(checking => new StatementAccountModel
                    {
                        Id = checking.Id,
                        Name = checking.Name + " - #" + (checking.AccountNumber?.Substring(Math.Max(0, checking.AccountNumber.Length - 4))
                                                         ?? "0000"),
                    });

                // Checking stays a lazy query while Payable is already a list; the final ToList
                // evaluates the whole chain once.
                accs = Checking.Concat(Payable);
            }
            else
            {
                accs = accounts.CheckingAccounts
                    .Where(x => x.Type == AccountType.Checking).Select(checking => new StatementAccountModel
                    {
                        Id = checking.Id,
                        Name = checking.Name + " - #" + (checking.AccountNumber?.Substring(Math.Max(0, checking.AccountNumber.Length - 4))
                                                         ?? "0000"),
                    });
            }

            // When SavingsAccounts is null, the lifted comparison of null with 0 is false, so this
            // branch is skipped.
            if (accounts.SavingsAccounts?.Count() > 0)
            {
                accs = accs.Concat(accounts.SavingsAccounts.
                    Select(savings => new StatementAccountModel
                    {
                        Id = savings.Id,
                        Name = savings.Name + " - #" + (savings.AccountNumber?.Substring(Math.Max(0, savings.AccountNumber.Length - 4))
                                                        ?? "0000"),
                    }));
            }

            return accs.ToList();
        }
    }
}
