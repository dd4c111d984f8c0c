/*
 * Shows a modal listing the accounts that carry a tax-form-available notification, and lets the
 * user open an account's statement documents or leave. Initialize loads those accounts and turns
 * each into a group item, and the title, description and amount label all read that list for its
 * count and plural suffix. When the don't-show-again box is ticked, both the navigate and back
 * commands first acknowledge every admin tax form of each listed account, so the acknowledgements
 * finish before the screen changes.
 */
using ValvaLor.Api.Enums;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Models;
using ValvaLor.Core.ViewModels.Transactions;
using MvvmCross.Commands;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace ValvaLor.Core.ViewModels.Modals
{
    public class TaxFormNotificationViewModel : BaseViewModel
    {
        readonly IAccountModel _accountModel;
        readonly ITaxFormsModel _taxFormsModel;
        readonly IDialogs _userDialogs;

        List<AccountGroupItem> _accounts;
        bool _dontShowAgain;

        protected override string CaptureId => string.Empty;

        public TaxFormNotificationViewModel(IAccountModel accountModel, ITaxFormsModel taxFormsModel, IDialogs userDialogs)
        {
            _accountModel = accountModel;
            _taxFormsModel = taxFormsModel;
            _userDialogs = userDialogs;
        }

        public override async Task Initialize()
        {
            var accounts = await _accountModel.GetAccountsWithNotification(AccountNotificationIdType.TaxFormAvail);
            // A null or empty result becomes an empty list rather than null, so the text
            // properties can read Count.
            if (accounts != null && accounts.Count > 0)
                Accounts = accounts.Select(account => _accountModel.BuildAccountGroupItem(account)).ToList();
            else
                Accounts = new List<AccountGroupItem>();
        }

        /// <summary>
        /// The localized template is looked up by the property's own name and receives the plural
        /// suffix as its argument.
        /// </summary>
        public string NotificationTitle => string.Format(GetText($"{nameof(NotificationTitle)}"), IsPlural);

        public string Description => string.Format(GetText("NotificationDesc"), IsPlural);

        /// <summary>
        /// With three accounts the template gets 3 and "S"; with one it gets 1 and an empty suffix.
        /// </summary>
        public string TaxFormsAmountLabel => string.Format(GetText($"{nameof(TaxFormsAmountLabel)}"), Accounts.Count, IsPlural.ToUpper());

        /// <summary>
        /// Any count above one yields "s"; zero and one give an empty string.
        /// </summary>
        private string IsPlural => Accounts.Count > 1 ? "s" : "";

        public List<AccountGroupItem> Accounts
        {
            get => _accounts;
            set => SetProperty(ref _accounts, value);
        }

        public bool DontShowAgain
        {
            get => _dontShowAgain;
            set => SetProperty(ref _dontShowAgain, value);
        }

        IMvxAsyncCommand<AccountGroupItem> _navigateToTaxFormsCommand;
        public IMvxAsyncCommand<AccountGroupItem> NavigateToTaxFormsCommand =>
            _navigateToTaxFormsCommand ?? (_navigateToTaxFormsCommand = new MvxAsyncCommand<AccountGroupItem>(async (accountGroupItem) =>
            {
                await CheckDontShowAgain();

                // Passes the API account held inside the tapped item to the statement document
                // screen.
                await NavigationService.Navigate<StatementDocumentViewModel, ValvaLor.Api.Models.Account>(accountGroupItem.Account);
            }));


        IMvxAsyncCommand _backCommand;
        public override IMvxAsyncCommand BackCommand =>
            _backCommand ?? (_backCommand = new MvxAsyncCommand(async () =>
            {
                await CheckDontShowAgain();

                // Falls back to the base back behaviour only after any acknowledgement has
                // completed.
                await base.BackCommand.ExecuteAsync();
            }));

        private async Task CheckDontShowAgain()
        {
            if (DontShowAgain)
            {
                // The loading indicator is scoped by the using block, so it is disposed when the
                // loop ends or throws.
                using (_userDialogs.Loading())
                {
                    foreach (var account in Accounts)
                    {
                        // Item1 holds the forms and Item2 the success flag; an account whose
                        // request fails is skipped and the loop moves on.
                        var response = await _taxFormsModel.GetTaxForms(account.AccountId, TaxFormType.Admin, false);
                        var TaxForms = response.Item1;
                        var IsSuccess = response.Item2;

                        if (IsSuccess)
                        {
                            foreach (var taxForm in TaxForms)
                            {
                                // Forms are acknowledged one at a time in sequence, each
                                // identified by its year and form type.
                                await _taxFormsModel.AcknowledgeTaxForm(account.AccountId, taxForm.Year, taxForm.FormType, true, false);
                            }
                        }
                    }
                }
            }
        }
    }
}
