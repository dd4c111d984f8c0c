/*
 * Loads the verified merchants once, the first time the view appears, and shows an error if that
 * fails. Every change to SearchTerm refilters them by name or alias, ignoring case. Choosing a
 * merchant passes it with the account to the verified payee step. The manual path instead starts a
 * new payee named after the raw search text. Prepare must run before the commands so the account
 * is known.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using ValvaLor.Api.Models;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.Money.ManageAccounts
{
    /// <summary>
    /// First step of adding a bill payee: search the verified merchants by name or alias and pick
    /// one, or add a payee by hand when none matches.
    /// </summary>
    public class AddPayeeViewModel : BaseViewModel<AccountPayeeContainer>
    {
        private readonly IAccountModel _accountService;
        /// <summary>
        /// Set only by Prepare, and passed on by both commands.
        /// </summary>
        private Account _account;
        /// <summary>
        /// Starts empty rather than null, so the loaded check in ViewAppearing and the filter work
        /// before the load.
        /// </summary>
        private List<Merchant> _merchants = new List<Merchant>();
        private string _searchTerm;
        private IList<Merchant> _filteredPayees;
        private IMvxAsyncCommand<Merchant> _selectPayeeCommand;
        private IMvxAsyncCommand _addNewPayeeCommand;

        protected override string CaptureId => "managePayees.addPayee.findPayee";

        public AddPayeeViewModel(IAccountModel accountService) : base(null, false)
        {
            _accountService = accountService;
        }

        public string VerifiedPayeeHeader => GetText("VerifiedPayeeHeader");
        public string VerifiedPayeeString => GetText("VerifiedPayeeLabel");
        public string NoPayeeFoundString => GetText("NoPayeeFoundLabel");

        public string SearchTerm
        {
            get => _searchTerm;
            set
            {
                SetProperty(ref _searchTerm, value);
                // Refilters on every change, so each keystroke rebuilds FilteredPayees.
                FilterPayees();
            }
        }

        public IList<Merchant> FilteredPayees
        {
            get => _filteredPayees;
            // Always replaced with a new list, so bindings get a fresh reference each time.
            private set => SetProperty(ref _filteredPayees, value);
        }

        public override void Prepare(AccountPayeeContainer parameter)
        {
            _account = parameter?.Account;
        }

        public override async void ViewAppearing()
        {
            base.ViewAppearing();
            // Loads only while the list is empty, so a load that fails or returns nothing is tried
            // again when the view next appears.
            if (_merchants.Count > 0) return;

            var response = await _accountService.GetMerchants();
            // A null response also fails this check, so the error is shown and the list stays
            // empty.
            if (response?.StatusCode != HttpStatusCode.OK)
            {
                await _logService.ShowError(this, CaptureId, response, ErrorType.PayeeTab_GetPayees);
                return;
            }
            // The response is itself a merchant sequence and is copied into a list.
            _merchants = response.ToList();
            // Applies any text typed while the load was still running.
            FilterPayees();
        }

        /// <summary>
        /// Merchants whose name or one of whose aliases holds the search text; none while it is
        /// empty.
        /// </summary>
        private void FilterPayees()
        {
            // Surrounding spaces are trimmed, so "  gas " becomes "gas" and matches "City Gas Co".
            // Text that is only spaces leaves the list empty.
            var term = SearchTerm?.Trim();
            FilteredPayees = string.IsNullOrEmpty(term)
                ? new List<Merchant>()
                : _merchants.Where(m => Matches(m.MerchantName, term) || (m.AliasList?.Any(a => Matches(a, term)) ?? false)).ToList();
        }

        private static bool Matches(string text, string term) =>
            text?.IndexOf(term, System.StringComparison.OrdinalIgnoreCase) >= 0;

        public IMvxAsyncCommand<Merchant> SelectPayeeCommand => _selectPayeeCommand ??= new MvxAsyncCommand<Merchant>(async merchant =>
        {
            LogCommand("managePayees.addPayee.selectVerifiedPayee", null, FunctionalLoggingEventType.clicked);
            // Sends the chosen merchant together with the account from Prepare.
            await NavigationService.Navigate<AddVerifiedPayeeViewModel, AccountMerchantContainer>(
                new AccountMerchantContainer { Account = _account, Merchant = merchant });
        });

        public IMvxAsyncCommand AddNewPayeeCommand => _addNewPayeeCommand ??= new MvxAsyncCommand(async () =>
        {
            LogCommand("managePayees.addPayee.addNewPayee", null, FunctionalLoggingEventType.clicked);
            // Uses the untrimmed SearchTerm, which may be null, as both payee name and nickname.
            await NavigationService.Navigate<AddVerifiedPayeeAddressViewModel, AccountPayeeContainer>(
                new AccountPayeeContainer { Account = _account, Payee = new Payee { PayeeName = SearchTerm, Nickname = SearchTerm } });
        });
    }
}
