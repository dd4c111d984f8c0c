/*
 * Confirms a remote check deposit and submits it. Prepare receives the deposit details: amount,
 * front and back images as Base64, and the destination account. The confirm command shows a
 * spinner, sends the capture request and maps the reply to continue or close. On continue it
 * removes the previous page and opens a congratulations screen with the amount and account name.
 * On close an alert has already been awaited, and this screen is closed. The edit command only
 * closes the screen.
 */
using Acr.UserDialogs;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Models;
using ValvaLor.Core.ViewModels.Modals;
using ValvaLor.Shared.Contracts.Data;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using System;
using System.Net;
using System.Threading.Tasks;

namespace ValvaLor.Core.ViewModels.DepositCheck
{
    public class CheckDepositConfirmViewModel : BaseViewModel<IDepositCheckSettings>
    {
        protected override string CaptureId => "remoteDeposit.depositConfirm";

        readonly IRdcModel _rdcService;

        readonly string _failedErrorMessage;

        IMvxAsyncCommand _confirmDepositCommand;
        IMvxAsyncCommand _editDepositDetailsCommand;

        /// <summary>
        /// Starts as an empty instance so bindings read a non-null object until Prepare replaces
        /// it.
        /// </summary>
        IDepositCheckSettings _depositCheckDetails = new DepositCheckSettings();
        public IDepositCheckSettings DepositCheckDetails
        {
            get => _depositCheckDetails;
            set
            {
                SetProperty(ref _depositCheckDetails, value);
            }
        }

        IProgressDialog _processingSpinner;
        /// <summary>
        /// Created on first use and reused afterwards, so every Show and Hide across the command
        /// and the failure helpers acts on the same dialog.
        /// </summary>
        private IProgressDialog ProcessingSpinner
        {
            get
            {
                if (_processingSpinner == null)
                {
                    _processingSpinner = _userDialogs.Loading(GetText("RDCProcessingSpinner"));
                }
                return _processingSpinner;
            }
        }


        readonly IDialogs _userDialogs;
        public CheckDepositConfirmViewModel(IRdcModel rdcService, IDialogs userDialogs) : base()
        {
            _failedErrorMessage = GetText("DepositCheckFailedToCompleteCheckDeposit");
            _rdcService = rdcService;
            _userDialogs = userDialogs;
        }

        public override void Prepare(IDepositCheckSettings parameter)
        {
            DepositCheckDetails = parameter;
        }

        public IMvxAsyncCommand ConfirmDepositCommand => _confirmDepositCommand ?? (_confirmDepositCommand = new MvxAsyncCommand(async () =>
        {
            ProcessingSpinner.Show();
            // The account number is sent as text, the deposit's destination account id.
            var doDepositSuccess = await DoDepositTransaction(DepositCheckDetails.Amount, DepositCheckDetails.Base64ImageFront, DepositCheckDetails.Base64ImageBack, DepositCheckDetails.DestinationAccountNumber.ToString());
            if (doDepositSuccess == RDCControlFlow.CONTINUE)
            {
                ProcessingSpinner.Hide();
                // The previous page is removed before navigating, so going back from the
                // congratulations screen skips the page that opened this one.
                NavigationService.RemovePreviousPage();
                await NavigationService.Navigate<MoneyCongratulationsViewModel, IMoneyCongratulationsSettings>(new MoneyCongratulationsSettings()
                {
                    Title = GetText("DepositCheckCongratulationsTitle"),
                    Heading = GetText("DepositCheckCongratulationsDescLabel"),
                    Amount = DepositCheckDetails.Amount,
                    TransactionDescription1 = "",
                    TransactionDescription2 = string.Format("into {0}", DepositCheckDetails.DestinationAccountName),
                    CallingViewModel = typeof(CheckDepositConfirmViewModel)
                });
            }

            else
            {
                ProcessingSpinner.Hide();
                // Only reached on the close result, after one of the failure helpers has shown its
                // alert.
                await NavigationService.Close();
            }
        }));

        public IMvxAsyncCommand EditDepositDetailsCommand => _editDepositDetailsCommand ?? (_editDepositDetailsCommand = new MvxAsyncCommand(async () =>
        {
            await NavigationService.Close();
        }));

        /// <summary>
        /// Checks the reply in order. HTTP 200 or response code "00" continues. A code starting
        /// with "EL", in any letter case, shows the matching limit message and closes. Anything
        /// else shows the generic failure and closes, including a null response, because each
        /// null-conditional test then evaluates false. For example, status 400 with code "00" still
        /// continues through the second branch.
        /// </summary>
        public async Task<RDCControlFlow> DoDepositTransaction(decimal amount, string frontCheckImage, string rearCheckImages, string AccountId)
        {
            var response = await _rdcService.DepositCapture(new DepositCaptureRequest
            {
                Amount = amount,
                Images = new ValvaLor.Api.Models.DepositCheckImages
                {
                    FrontImage = frontCheckImage,
                    RearImage = rearCheckImages
                },
                DepositAccountId = AccountId,
                SourceDevice = new ValvaLor.Api.Models.DepositCheckSource
                {
                    Id = _deviceStore.ApiDeviceId
                },
            });

            if (response?.StatusCode == HttpStatusCode.OK)
            {
                return RDCControlFlow.CONTINUE;
            }
            else if (response?.ResponseCode?.Equals("00") == true)
            {
                return RDCControlFlow.CONTINUE;
            }
            else if (response?.ResponseCode?.StartsWith("EL", StringComparison.OrdinalIgnoreCase) == true)
            {
                // The response and its code are non-null here, because the StartsWith test only
                // returns true when both exist.
                await RDCFailedLimitMessage(response.ResponseCode);
                return RDCControlFlow.CLOSE;
            }
            else
            {
                await RDCFailedMessage(RDCFailure.GenericFailure);

                return RDCControlFlow.CLOSE;
            }
        }

        private async Task RDCFailedLimitMessage(string responseCode)
        {

            ProcessingSpinner.Hide();
            RDCLimitResponseCodes limitCode = ParseRDCLimitResponseCodes(responseCode);

            string Description = limitCode.GetDescription();
            // The enum's description is used as a lookup key for localized text, not shown
            // directly.
            var message = GetText(Description);

            Log.Error(message);
            await _userDialogs.AlertAsync(message);
        }

        private async Task RDCFailedMessage(RDCFailure rdcFailure)
        {

            ProcessingSpinner.Hide();
            var Description = rdcFailure.GetDescription();
            var message = GetText(Description);

            Log.Error(message);
            await _userDialogs.AlertAsync(message);
        }
        /// <summary>
        /// Uppercases the code so a lowercase reply still matches an enum member name. A code with
        /// no matching member becomes Unknown, so a limit alert is still produced. The value must
        /// be non-null; the only caller here passes a code already checked.
        /// </summary>
        public RDCLimitResponseCodes ParseRDCLimitResponseCodes(string value)
        {
            bool Parsed = Enum.TryParse(value.ToUpper(), out RDCLimitResponseCodes result);
            if (!Parsed)
            {
                result = RDCLimitResponseCodes.Unknown;
            }
            return result;

        }
    }


}
