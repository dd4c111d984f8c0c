/*
 * Confirms a chosen payment method before saving it to the wallet. Prepare hands the selection
 * model to FillAccountCardInfo, which stores it and sets the heading, description, background
 * colour and whether the one-time default option is offered. SlideTocCnfirmCommand saves the
 * method with auto pay on and can make it the one-time default. ConfirmAndSubmitCommand saves it
 * as the default without auto pay. Both go through ICardModel and then open the success page with
 * the same model on HTTP 200, or the failed page otherwise.
 */
using Xamarin.Forms;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Models.Cards;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using System.Net;
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.Cards
{
    public class ConfirmYourPaymentMethodViewModel : BaseViewModel<SelectAPaymentMethodModel>
    {
        private string _accountLastFourNumber;
        private string _cardLastFourNumber;
        private readonly ICardModel _cardsService;
        private readonly IPlatformService _platformService;
        private SelectAPaymentMethodModel _selectAPaymentMethodModel;
        private readonly IDialogs _userDialogs;
        private IMvxAsyncCommand _termsAndConditionsDetailsCommand;
        private IMvxAsyncCommand _slideTocCnfirmCommand;

        public string HeadingLabel { get; set; }
        public string DescriptionLabel { get; set; }
        public string TermsAndConditionsLabel => GetCallerMemberText();
        /// <summary>
        /// Read from the application resources when the view model is built. FillAccountCardInfo
        /// overrides it for every selection it recognises.
        /// </summary>
        public Color PageBackGroundColor { get; set; } = (Color)Application.Current.Resources["White"];
        protected override string CaptureId => string.Empty;

        public ConfirmYourPaymentMethodViewModel(ICardModel cardService, IPlatformService platformService, IDialogs userDialogs) : base(null,false)
        {
            _platformService = platformService;
            _cardsService = cardService;
            _userDialogs = userDialogs;
        }
        /// <summary>
        /// Set true only in the auto-pay branches, so the view can offer the one-time default
        /// choice. The Checked property below holds the user's answer and steers
        /// SlideTocCnfirmCommand.
        /// </summary>
        public bool SetAsDeFaultForOneTimePayments { get; set; } = false;
        public bool SetAsDeFaultForOneTimePaymentsChecked { get; set; } = false;

        public override void Prepare(SelectAPaymentMethodModel parameter)
        {
            FillAccountCardInfo(parameter);
        }

        private void FillAccountCardInfo(SelectAPaymentMethodModel selectAPaymentMethodModel)
        {
            _selectAPaymentMethodModel = selectAPaymentMethodModel;
            _cardLastFourNumber = selectAPaymentMethodModel.Card.CardLastFourNumber;
            // Uses the same padding as the success page, keeping at least eight digits and then
            // the last four. For example, "98765" gives "00098765" and then "8765". A null account
            // number stays null.
            _accountLastFourNumber = selectAPaymentMethodModel.Account.AccountNumber?.PadLeft(8, '0').Substring(selectAPaymentMethodModel.Account.AccountNumber.PadLeft(8, '0').Length - 4);

            // Only four single-mode cases are handled here. If none match, the heading and
            // description stay null and the background keeps its white initial value.
            if (_selectAPaymentMethodModel.IsAutoPayAndChecking)
            {
                PageBackGroundColor = (Color)Application.Current.Resources["LighterGrey"];
                HeadingLabel = GetText("AutoPayHeadingLabel");
                DescriptionLabel = string.Format(GetText("CheckingAccountAutoPayDescriptionLabel"), _accountLastFourNumber);
                SetAsDeFaultForOneTimePayments = true;
            }
            else if (_selectAPaymentMethodModel.IsAutoPayAndDebitCard)
            {
                PageBackGroundColor = (Color)Application.Current.Resources["LighterGrey"];
                HeadingLabel = GetText("AutoPayHeadingLabel");
                DescriptionLabel = string.Format(GetText("DebitCardAutoPayDescriptionLabel"), _cardLastFourNumber);
                SetAsDeFaultForOneTimePayments = true;
            }
            else if (_selectAPaymentMethodModel.IsOneTimePaymentsAndChecking)
            {
                PageBackGroundColor = (Color)Application.Current.Resources["White"];
                HeadingLabel = GetText("OneTimePaymentsHeadingLabel");
                DescriptionLabel = string.Format(GetText("CheckingAccountOneTimePaymentsDescriptionLabel"), _accountLastFourNumber);
            }
            else if (_selectAPaymentMethodModel.IsOneTimePaymentsAndDebitCard)
            {
                PageBackGroundColor = (Color)Application.Current.Resources["White"];
                HeadingLabel = GetText("OneTimePaymentsHeadingLabel");
                DescriptionLabel = string.Format(GetText("DebitCardOneTimePaymentsDescriptionLabel"), _cardLastFourNumber);
            }
        }

        /// <summary>
        /// Opens the link stored under the AutoPayTermsAndConditionsWebLink text key through the
        /// platform service.
        /// </summary>
        public IMvxAsyncCommand TermsAndConditionsDetailsCommand => _termsAndConditionsDetailsCommand ??
            (_termsAndConditionsDetailsCommand = new MvxAsyncCommand(async () =>
            {
                _platformService.OpenUri(GetText("AutoPayTermsAndConditionsWebLink"));
            })); 

        /// <summary>
        /// Saves the method with AutoPay always true. The branches cross the one-time default
        /// checkbox with the kind of method. Checking uses Account.Id with the bank account call,
        /// and anything else uses Card.CardId with the card call. The final else therefore takes
        /// every non-checking model.
        /// </summary>
        public IMvxAsyncCommand SlideTocCnfirmCommand => _slideTocCnfirmCommand ??
            (_slideTocCnfirmCommand = new MvxAsyncCommand(async () =>
            {
                _userDialogs.ShowLoading();
                // Starts as an empty response so the variable is always assigned. The
                // null-conditional check below also treats a null service result as a failure.
                ResponseBase response = new ResponseBase();
                if (SetAsDeFaultForOneTimePaymentsChecked && _selectAPaymentMethodModel.IsChecking)
                {
                    // With the box ticked, the OneTimePayments bit is OR-ed into the existing
                    // flags while the other bits are kept. The request also marks the method as
                    // default.
                    _selectAPaymentMethodModel.PaymentSelectionType = _selectAPaymentMethodModel.PaymentSelectionType | PaymentSelectionType.OneTimePayments;
                    AddWalletPaymentMethodRequest request = new AddWalletPaymentMethodRequest
                    {
                        AutoPay = true,
                        Default = true
                    };
                    response = await _cardsService.AddWalletBankAccountPaymentMethod(request, _selectAPaymentMethodModel.Account.Id);
                }
                else if (SetAsDeFaultForOneTimePaymentsChecked && _selectAPaymentMethodModel.IsDebitCard)
                {
                    _selectAPaymentMethodModel.PaymentSelectionType = _selectAPaymentMethodModel.PaymentSelectionType | PaymentSelectionType.OneTimePayments;
                    AddWalletPaymentMethodRequest request = new AddWalletPaymentMethodRequest
                    {
                        AutoPay = true,
                        Default = true
                    };
                    response = await _cardsService.AddWalletCardPaymentMethod(request, _selectAPaymentMethodModel.Card.CardId);
                }
                else if (_selectAPaymentMethodModel.IsChecking)
                {
                    // With the box clear, the OneTimePayments bit is masked out and Default is
                    // false, so the model passed on matches what was sent.
                    _selectAPaymentMethodModel.PaymentSelectionType = _selectAPaymentMethodModel.PaymentSelectionType & ~PaymentSelectionType.OneTimePayments;
                    AddWalletPaymentMethodRequest request = new AddWalletPaymentMethodRequest
                    {
                        AutoPay = true,
                        Default = false
                    };
                    response = await _cardsService.AddWalletBankAccountPaymentMethod(request, _selectAPaymentMethodModel.Account.Id);
                }
                else
                {
                    _selectAPaymentMethodModel.PaymentSelectionType = _selectAPaymentMethodModel.PaymentSelectionType & ~PaymentSelectionType.OneTimePayments;
                    AddWalletPaymentMethodRequest request = new AddWalletPaymentMethodRequest
                    {
                        AutoPay = true,
                        Default = false
                    };
                    response = await _cardsService.AddWalletCardPaymentMethod(request, _selectAPaymentMethodModel.Card.CardId);
                }
                // Loading is hidden before either navigation. Only HTTP 200 counts as success, and
                // any other status goes to the failed page.
                _userDialogs.HideLoading();
                if (response?.StatusCode == HttpStatusCode.OK)
                {
                    await NavigationService.Navigate<ConfirmYourPaymentMethodSuccessViewModel,SelectAPaymentMethodModel>(_selectAPaymentMethodModel);
                }
                else
                {
                    await NavigationService.Navigate<ConfirmYourPaymentMethodFailedViewModel>();
                }
            }));

        /// <summary>
        /// Builds a new command on every read of the property. It saves the method as default with
        /// auto pay off and leaves PaymentSelectionType untouched. The result is then reported the
        /// same way as in the slide command.
        /// </summary>
        public IMvxAsyncCommand ConfirmAndSubmitCommand => new MvxAsyncCommand(async () =>
            {
                _userDialogs.ShowLoading();
                AddWalletPaymentMethodRequest request = new AddWalletPaymentMethodRequest
                {
                    AutoPay = false,
                    Default = true
                };
                ResponseBase response = new ResponseBase();
                if (_selectAPaymentMethodModel.IsChecking)
                {
                    response = await _cardsService.AddWalletBankAccountPaymentMethod(request, _selectAPaymentMethodModel.Account.Id);
                }
                else
                {
                    response = await _cardsService.AddWalletCardPaymentMethod(request, _selectAPaymentMethodModel.Card.CardId);
                }
                _userDialogs.HideLoading();
                if (response?.StatusCode == HttpStatusCode.OK)
                {
                    await NavigationService.Navigate<ConfirmYourPaymentMethodSuccessViewModel, SelectAPaymentMethodModel>(_selectAPaymentMethodModel);

                }
                else
                {
                    await NavigationService.Navigate<ConfirmYourPaymentMethodFailedViewModel>();
                }
            });
    }
}
