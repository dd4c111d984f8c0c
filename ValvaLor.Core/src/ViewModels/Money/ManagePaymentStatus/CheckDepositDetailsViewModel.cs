/*
 * Shows one check deposit. Prepare wraps the CheckTransactionSummary passed in by navigation into
 * a CheckDepositDetailsModel titled with its description. ViewAppearing then fetches the front and
 * back images once, using the deposit's transaction id and receipt number. A failed fetch is
 * reported under this page's capture id and leaves the images empty, so a later appearance tries
 * again.
 */
using System.Net;
using ValvaLor.Api.Models;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Models;

namespace ValvaLor.Core.ViewModels.Money.ManagePaymentStatus
{
    /// <summary>
    /// One check deposit from the Completed tab: its summary and the front and back images the
    /// server kept.
    /// </summary>
    public class CheckDepositDetailsViewModel : BaseViewModel<CheckTransactionSummary>
    {
        private readonly IAccountModel _accountService;
        private CheckDepositDetailsModel _model;

        protected override string CaptureId => "paymentsTransfers.checkDepositDetail";

        public CheckDepositDetailsViewModel(IAccountModel accountService) : base(null, false)
        {
            _accountService = accountService;
        }

        public CheckDepositDetailsModel Model
        {
            get => _model;
            set => SetProperty(ref _model, value);
        }

        public override void Prepare(CheckTransactionSummary parameter)
        {
            // Prepare must run before ViewAppearing, because Model stays null until this line and
            // ViewAppearing reads it straight away.
            Model = new CheckDepositDetailsModel { Title = parameter.Description, Summary = parameter };
        }

        public override async void ViewAppearing()
        {
            base.ViewAppearing();
            // The front image doubles as the loaded flag, so coming back to the page doesn't fetch
            // again. An OK response that carries no front image is fetched again on every
            // appearance.
            if (Model.FrontCheckImage != null) return;

            var response = await _accountService.GetDepositSummaryImages(Model.Summary.CheckTransactionId, Model.Summary.ReceiptNumber);
            // The null-conditional makes a null response count as a failure, and the early return
            // keeps response from being read after that.
            if (response?.StatusCode != HttpStatusCode.OK)
            {
                await _logService.ShowError(this, CaptureId, response, ErrorType.CheckDeposit_GetDetailsFailed);
                return;
            }
            Model.FrontCheckImage = response.FrontImage;
            Model.BackCheckImage = response.BackImage;
        }
    }
}
