/*
 * Backs the success page shown after a payment method is confirmed. Prepare hands the selection
 * model to FillAccountCardInfo, which works out the masked digits and picks a localized
 * description. It also sets AddFundsNow from the account balance, so the view can offer a funding
 * step. AddFundsCommand then switches the root tab and returns to the root tabs, while OkCommand
 * unwinds the navigation stack.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Models.Cards;
using ValvaLor.Core.ViewModels.Dashboard;
using MvvmCross.Commands;
using MvvmCross.Presenters.Hints;

namespace ValvaLor.Core.ViewModels.Cards
{
    public class ConfirmYourPaymentMethodSuccessViewModel : BaseViewModel<SelectAPaymentMethodModel>
    {
        private string _accountLastFourNumber;
        private string _cardLastFourNumber;
        private SelectAPaymentMethodModel _selectAPaymentMethodModel;
        private IMvxAsyncCommand _addFundsCommand;
        private IMvxAsyncCommand _okCommand;

        protected override string CaptureId => string.Empty;
        public string DescriptionLabel { get; set; }

        public bool AddFundsNow { get; set; } = false;

        /// <summary>
        /// Cached on first read. It changes the presentation to the Pages.Add tab before
        /// back-navigating to RootTabbedViewModel, and both calls are awaited in that order.
        /// </summary>
        public IMvxAsyncCommand AddFundsCommand => _addFundsCommand ??
            (_addFundsCommand = new MvxAsyncCommand(async () =>
            {
                await NavigationService.ChangePresentation(new MvxChangeRootTabHint(Pages.Add));
                await NavigationService.BackNavigate<RootTabbedViewModel>();
            }));

        /// <summary>
        /// Removes three earlier pages from the navigation stack before closing this one, so
        /// changing the count changes how far back the user ends up.
        /// </summary>
        public IMvxAsyncCommand OkCommand => _okCommand ??
            (_okCommand = new MvxAsyncCommand(async () =>
            {
                NavigationService.RemovePreviousPage();
                NavigationService.RemovePreviousPage();
                NavigationService.RemovePreviousPage();
                await NavigationService.Close();
            }));

        public ConfirmYourPaymentMethodSuccessViewModel() : base(null, false)
        {

        }               

        public override void Prepare(SelectAPaymentMethodModel parameter)
        {
            FillAccountCardInfo(parameter);
        }

        /// <summary>
        /// Card and Account are read without checks, so both must be set on the incoming model.
        /// </summary>
        private void FillAccountCardInfo(SelectAPaymentMethodModel selectAPaymentMethodModel)
        {
            _selectAPaymentMethodModel = selectAPaymentMethodModel;
            _cardLastFourNumber = selectAPaymentMethodModel.Card.CardLastFourNumber;
            // Pads the account number to at least eight digits and keeps the last four. For
            // example, "12" becomes "00000012" and then "0012", while "1234567890" stays ten long
            // and gives "7890". A null AccountNumber short-circuits the whole chain, leaving null.
            _accountLastFourNumber = selectAPaymentMethodModel.Account.AccountNumber?.PadLeft(8, '0').Substring(selectAPaymentMethodModel.Account.AccountNumber.PadLeft(8, '0').Length - 4);
            // A zero or negative balance, such as 0.00, turns AddFundsNow on, and a positive
            // balance leaves the default of false.
            if (selectAPaymentMethodModel.Account.AvailableBalance <= 0.00M)
            {
                AddFundsNow = true;
            }
            // The first matching flag wins, so the combined auto-pay plus one-time cases are
            // tested before the single-mode ones. If none match, DescriptionLabel stays null.
            // Checking branches format the account digits and debit card branches format the card
            // digits.
            if (_selectAPaymentMethodModel.IsAutoPayAndOneTimePaymentsAndChecking)
            {
                DescriptionLabel = string.Format(GetText("CheckingAccountAutoPayOneTimePaymentDescriptionLabel"), _accountLastFourNumber);
            }
            else if (_selectAPaymentMethodModel.IsAutoPayAndOneTimePaymentsAndDebitCard)
            {
                DescriptionLabel = string.Format(GetText("DebitCardAutoPayOneTimePaymentDescriptionLabel"), _cardLastFourNumber);
            }
            else if (_selectAPaymentMethodModel.IsAutoPayAndChecking)
            {
                DescriptionLabel = string.Format(GetText("CheckingAccountAutoPayDescriptionLabel"), _accountLastFourNumber);
            }
            else if (_selectAPaymentMethodModel.IsAutoPayAndDebitCard)
            {
                DescriptionLabel = string.Format(GetText("DebitCardAutoPayDescriptionLabel"), _cardLastFourNumber);
            }
            else if (_selectAPaymentMethodModel.IsOneTimePaymentsAndChecking)
            {
                DescriptionLabel = string.Format(GetText("CheckingAccountOneTimePaymentsDescriptionLabel"), _accountLastFourNumber);
            }
            else if (_selectAPaymentMethodModel.IsOneTimePaymentsAndDebitCard)
            {
                DescriptionLabel = string.Format(GetText("DebitCardOneTimePaymentsDescriptionLabel"), _cardLastFourNumber);
            }
        }
    }
}
