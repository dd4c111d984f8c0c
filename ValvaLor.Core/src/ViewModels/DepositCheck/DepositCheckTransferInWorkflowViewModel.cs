/*
 * Walks the user through a check deposit: capture the front image, capture the back image, enter
 * an amount, choose a destination account, then submit the images and amount to the deposit
 * service. Initialize opens a session with that service and turns its limit messages into amount
 * and transaction limits. When the session fails or a transaction limit is used up, it records the
 * problem for ViewAppeared, which alerts the user and closes the view. Each capture or selection
 * writes into the shared DepositCheckSettings object and calls SetNextStep, which sets CurrentStep
 * to the first field still empty. IconState derives each step's icon from CurrentStep.
 * ConfirmDepositCommand submits the deposit, then either shows a congratulations page or closes
 * the view once the failure methods have alerted the user.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Acr.UserDialogs;
using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Interfaces.Models;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Models;
using ValvaLor.Core.Models.Modals;
using ValvaLor.Core.Models.Money;
using ValvaLor.Core.ViewModels.Dashboard;
using ValvaLor.Core.ViewModels.Modals;
using ValvaLor.Core.ViewModels.Money;
using ValvaLor.Interfaces.Services;
using ValvaLor.Shared.Contracts.Data;
using MvvmCross.Commands;
using MvvmCross.Logging;
using Xamarin.Essentials;
using MvvmCross.Navigation;

namespace ValvaLor.Core.ViewModels.DepositCheck
{
    public class DepositCheckTransferInWorkflowViewModel
        : BaseViewModel<Account>, IViewPDFMixin
    {
        /// <summary>
        /// Passed as the screen identifier to every ShowError call made by this class.
        /// </summary>
        protected override string CaptureId => "mobileDeposit.beginFlow";
        private readonly WorkFlowHelper _workflowHelper;
        private readonly IDialogs _userDialogs;
        private readonly ICheckCameraService _checkCameraService;
        private readonly IAccountModel _accountService;
        private readonly IRdcModel _rdcService;
        private readonly IMvxLog _logging;
        private readonly string _chooseAccountText;
        private readonly ValvaLor.Core.Settings _settings;
        /// <summary>
        /// Set to true once any image, amount or destination is chosen; while true, BackCommand
        /// opens a cancel-confirmation modal instead of leaving at once.
        /// </summary>
        private bool _hasChanged = false;
        /// <summary>
        /// The uploading flags are true only between the two SetNextStep calls that follow a
        /// capture, and while true IconState reports Loading for that step. The uploaded flags stay
        /// true once set, and SetNextStep needs both before it marks the flow finished.
        /// </summary>
        private bool _frontImageUploading = false;
        private bool _backImageUploading = false;
        private bool _frontImageUploaded = false;
        private bool _backImageUploaded = false;
        private IEnumerable<AccountKey> _accountKeys;
        private IFileStorage _fileStorage;
        private Config _config;
        private bool _isFinished;
        /// <summary>
        /// Null at start. The failure paths set it to false, and nothing in this class sets it to
        /// true.
        /// </summary>
        private bool? _isValid;
        private IDepositCheckSettings _depositCheckSettings;
        private DepositCheckWorkflowStep _currentStep = DepositCheckWorkflowStep.FrontPicture;
        private IProgressDialog _processingSpinner;
        private List<IDepositCheckAmountLimit> _amountLimits;
        private List<IDepositCheckTransactionLimit> _transactionLimits;
        /// <summary>
        /// Written during Initialize and read in ViewAppeared. A set _failure takes priority over
        /// _errorMessage, and either one ends with the view closing.
        /// </summary>
        private RDCFailure? _failure;
        private string _errorMessage;
        private IMvxAsyncCommand _backCommand;
        private IMvxAsyncCommand<DepositCheckWorkflowStep> _menuSelectCommand;
        private IMvxAsyncCommand _reviewCommand;
        private IMvxAsyncCommand _confirmDepositCommand;


        public string TermsAndConditions => GetCallerMemberText();

        /// <summary>
        /// An empty string means "not loaded": the getter then fills in the default title.
        /// ChangeToNotFinished resets it to empty so the next read reloads the default.
        /// </summary>
        private string _depositCheckTitle = "";

        public bool IsFinished
        {
            get { return _isFinished; }
            set { SetProperty(ref _isFinished, value); }
        }

        public bool? IsValid
        {
            get { return _isValid; }
            set { SetProperty(ref _isValid, value); }
        }

        public DepositCheckWorkflowStep CurrentStep
        {
            get { return _currentStep; }
            set { SetProperty(ref _currentStep, value); }
        }

        public IDepositCheckSettings DepositCheckSettings
        {
            get { return _depositCheckSettings; }
            set { SetProperty(ref _depositCheckSettings, value); }
        }

        /// <summary>
        /// Falls back to the "ChooseAccountText" text until a destination name is stored in the
        /// settings.
        /// </summary>
        public string DestinationAccountName => DepositCheckSettings?.DestinationAccountName ?? _chooseAccountText;

        public string DepositCheckTitle
        {
            get
            {
                if (_depositCheckTitle == "")
                {
                    _depositCheckTitle = GetText("DepositCheckTitle");
                }

                return _depositCheckTitle;
            }
            set { SetProperty(ref _depositCheckTitle, value); }
        }

        /// <summary>
        /// Asks the navigation service to drop the quick-actions pages behind this one, so they are
        /// not part of the back path.
        /// </summary>
        public override void OnNavigated()
        {
            base.OnNavigated();
            NavigationService.RemovePreviousPage(typeof(QuickActionsViewModel));
            NavigationService.RemovePreviousPage(typeof(CUIActionsViewModel));
        }

        /// <summary>
        /// async void, so exceptions are not returned to the caller. Both branches close the view
        /// after the user sees the message, because neither case can continue the deposit.
        /// </summary>
        public override async void ViewAppeared()
        {
            base.ViewAppeared();

            if (_failure.HasValue)
            {
                // Failed to communicate with hub, message and close.
                await RDCFailedMessage(_failure.Value);
                await NavigationService.Close();
            }
            else if (!string.IsNullOrEmpty(_errorMessage))
            {
                await _logService.ShowError(
                    this,
                    CaptureId,
                    _errorMessage,
                    ErrorType.DepositCheck_RDCFailure,
                    "Shared",
                    "GenericAPIError"
                );

                // Can't recover. Send them home.
                await NavigationService.Close();
            }
        }

        /// <summary>
        /// Each icon state is recomputed on read, so callers must raise PropertyChanged for these
        /// two properties whenever CurrentStep or an uploading flag changes.
        /// </summary>
        public string FrontCheckIconState => IconState(DepositCheckWorkflowStep.FrontPicture, _frontImageUploading);

        public string BackCheckIconState => IconState(DepositCheckWorkflowStep.BackPicture, _backImageUploading);

        /// <summary>
        /// Created on first use and then reused, so every Show and Hide in this class acts on the
        /// same dialog instance.
        /// </summary>
        private IProgressDialog ProcessingSpinner
        {
            get
            {
                if (this._processingSpinner == null)
                {
                    this._processingSpinner = this._userDialogs.Loading(this.GetText("RDCProcessingSpinner"));
                }

                return this._processingSpinner;
            }
        }

        /// <summary>
        /// Created lazily and filled only by ProcessLimitMessages. NavigateToAmount reads it to
        /// compute the deposit limit, and repeated processing appends to the same list.
        /// </summary>
        public List<IDepositCheckAmountLimit> AmountLimits
        {
            get
            {
                if (this._amountLimits == null)
                {
                    this._amountLimits = new List<IDepositCheckAmountLimit>();
                }

                return this._amountLimits;
            }
        }

        public List<IDepositCheckTransactionLimit> TransactionLimits
        {
            get
            {
                if (this._transactionLimits == null)
                {
                    this._transactionLimits = new List<IDepositCheckTransactionLimit>();
                }

                return this._transactionLimits;
            }
        }

        /// <summary>
        /// DepositCheckSettings is created here rather than later because MvvmCross calls Prepare
        /// before Initialize, and Prepare writes straight into it.
        /// </summary>
        public DepositCheckTransferInWorkflowViewModel(
            IDialogs userDialogs,
            ICheckCameraService checkCameraService,
            IAccountModel accountService,
            IRdcModel rdcService,
            ValvaLor.Core.Settings settings,
            Config config,
            IFileStorage fileStorage,
            IMvxLog logging)
        {
            this._chooseAccountText = this.GetText("ChooseAccountText");
            this.DepositCheckSettings = new DepositCheckSettings();

            this._userDialogs = userDialogs;
            this._checkCameraService = checkCameraService;
            this._accountService = accountService;
            this._rdcService = rdcService;

            this._workflowHelper = new WorkFlowHelper();
            this._settings = settings;

            this._config = config;
            this._fileStorage = fileStorage;
            this._logging = logging;

            this.IsFinished = false;
        }

        /// <summary>
        /// Order matters. Session failure returns before any limits are read. Limit messages are
        /// processed before the transaction check reads TransactionLimits. The default account
        /// loads only when no limit has been exhausted.
        /// </summary>
        public override async Task Initialize()
        {
            await base.Initialize();

            // The session with the deposit hub brings the account keys and the limit messages.
            var session = await this._rdcService.IsUserAuthroized();
            // A null session also takes this branch, because the null-conditional yields null and
            // null never equals OK.
            if (session?.StatusCode != System.Net.HttpStatusCode.OK)
            {
                _failure = RDCFailure.GenericFailure;
                return;
            }

            _accountKeys = session.AccountKeys;
            this.ProcessLimitMessages(session.LimitMessages ?? Enumerable.Empty<CustomizableMessage>());

            // Transaction limits come from the session's limit messages above; with none, the list
            // is empty and this check does nothing.
            if (this.TransactionLimits.Any())
            {
                foreach (var limit in this.TransactionLimits)
                {
                    // Example: a message with text "0|5" parses to RemainingTransactions 0 and
                    // TransactionLimit 5. This branch then formats the limit's translated text
                    // with 5, marks the flow invalid, and stops at the first exhausted limit.
                    if (limit.RemainingTransactions == 0)
                    {
                        RDCTransactionLimitTypes transactionLimitType = this.ParseRDCTransactionLimitTypes(limit.Code);
                        string translationKey = transactionLimitType.GetDescription();
                        // The translated text is expected to hold a {0} placeholder, which
                        // receives the configured transaction limit.
                        string message = string.Format(this.GetText(translationKey), limit.TransactionLimit);

                        this.IsValid = false;
                        this._errorMessage = message;

                        return;
                    }
                }
            }

            await this.LoadDefaultAccount();
        }

        /// <summary>
        /// Fills the destination only when the filtered lookup returns exactly one internal
        /// checking account. With zero or several, or a null result, whatever Prepare stored is
        /// left in place. With exactly one, it overwrites a destination passed to Prepare, because
        /// Initialize runs after Prepare.
        /// </summary>
        public async Task LoadDefaultAccount()
        {
            var internalAccounts = await this._workflowHelper.LoadFilteredAccounts(
                WorkFlowHelper.InternalCheckingAccountsFilter,
                false,
                this._accountService,
                true);

            if (internalAccounts != null)
            {
                if (internalAccounts.Count() == 1)
                {
                    var destination = internalAccounts.First();
                    _depositCheckSettings.DestinationAccountNumber = destination.Id;
                    _depositCheckSettings.DestinationAccountName = destination.Name;

                    _depositCheckSettings.DestinationAccountBalance = destination.AvailableBalance;


                    RaisePropertyChanged(() => DepositCheckSettings);
                    RaisePropertyChanged(() => DestinationAccountName);
                }
            }
        }

        /// <summary>
        /// Created once and cached in _backCommand. Unsaved changes lead to a confirmation modal
        /// that receives this view model's type through VMToClose. Otherwise the base back
        /// behaviour runs.
        /// </summary>
        public override IMvxAsyncCommand BackCommand => _backCommand ??= new MvxAsyncCommand(async () =>
        {
            if (_hasChanged)
            {
                await NavigationService.Navigate<MoneyCancelConfirmViewModel, MoneyCancelConfirmModel>(new MoneyCancelConfirmModel
                {
                    Title = GetText("CancelTitle"),
                    ButtonText = GetText("CancelActionText"),
                    Description = GetText("CancelDescription"),
                    VMToClose = GetType()
                });
            }
            else
            {
                await base.BackCommand.ExecuteAsync();
            }
        });

        /// <summary>
        /// Handles what happens when the T&C link is clicked: the terms and conditions PDF is shown.
        /// </summary>
        public IMvxAsyncCommand TCCommand => new MvxAsyncCommand(async () =>
        {
            // A new command object is built on every read of TCCommand. The PDF display itself is
            // delegated to ViewPDFMixin, using this view model's dialogs, config, storage,
            // navigation and text lookup.
            await ViewPDFMixin.ShowPDF(this, 2, _userDialogs,
               _config, _fileStorage, NavigationService, GetText, _logging);
        });

        /// <summary>
        /// The camera-in-use flag is raised before the camera screen opens and lowered at the end
        /// of every path. Statuses other than OK and FailedToCaptureImage, and an OK result that
        /// carries no image, leave the settings unchanged.
        /// </summary>
        public async Task NavigateCaptureFrontOfCheck()
        {
            LogCommand("rdc.captureFrontOfCheck", null, FunctionalLoggingEventType.started);

            this._checkCameraService.IsCameraInUse = true;
            ICaptureImageResult captureImageResult = await _checkCameraService.ShowFrontCheckScreen();

            string encodedImage = null;
            // A ready-made encoded string is preferred. Otherwise raw bytes are Base64-encoded,
            // and an empty byte array counts as no image.
            if (captureImageResult.Status == CaptureImageStatus.OK)
            {
                if (captureImageResult.encodedImage != null)
                {
                    encodedImage = captureImageResult.encodedImage;
                }
                else if (captureImageResult.Image != null && captureImageResult.Image.Length > 0)
                {
                    encodedImage = Convert.ToBase64String(captureImageResult.Image);
                }
            }

            if (captureImageResult.Status == CaptureImageStatus.OK && encodedImage != null)
            {
                _depositCheckSettings.Base64ImageFront = encodedImage;
                _frontImageUploaded = true;
                _frontImageUploading = true;
                _hasChanged = true;
                // The first SetNextStep runs while _frontImageUploading is true, so the front icon
                // briefly reports Loading. The flag is then cleared and the step recomputed, which
                // leaves the icon in its completed or selected state.
                SetNextStep();
                // temp fix to simulate uploading and re-set next step
                _frontImageUploading = false;
                RaisePropertyChanged(() => FrontCheckIconState);
                SetNextStep();
            }
            else if (captureImageResult.Status == CaptureImageStatus.FailedToCaptureImage)
            {
                // When the view is visible, the error goes through the log service. Otherwise a
                // plain alert is queued to run when the view next appears, so the message is not
                // lost while the camera screen covers the view.
                if(IsViewModelVisible())
                    await _logService.ShowError(
                        this,
                        CaptureId,
                        GetText("DepositCheckFailedToCompleteImageCapture"),
                        ErrorType.DepositCheck_FailedToCaptureImage,
                        "Shared",
                        "GenericAPIError"
                    );
                else
                    QueueViewAppearedAction(async () => {
                        await _userDialogs.AlertAsync(GetText("DepositCheckFailedToCompleteImageCapture"));
                    });
            }

            this._checkCameraService.IsCameraInUse = false;
        }

        /// <summary>
        /// Virtual, so subclasses or tests can override whether the endorsement reminder appears.
        /// </summary>
        public virtual bool ShouldBackOfCheckReminderDisplay()
        {
            return _settings.ShouldBackOfCheckReminderDisplay;
        }

        public async Task NavigateCaptureBackOfCheck()
        {
            // Back capture is allowed only once CurrentStep is past FrontPicture, which
            // SetNextStep ensures only after a front image is stored. Otherwise only the camera
            // flag reset at the end runs.
            if (this.CurrentStep > DepositCheckWorkflowStep.FrontPicture)
            {
                LogCommand("rdc.captureBackOfCheck", null, FunctionalLoggingEventType.started);

                this._checkCameraService.IsCameraInUse = true;

                if (ShouldBackOfCheckReminderDisplay())
                {
                    // Only an explicit false from the reminder modal turns the reminder off in the
                    // settings; null or true keep it on for later deposits.
                    var displayReminder = await NavigationService.Navigate<EndorseBackOfCheckViewModel, bool?>();
                    if (displayReminder == false)
                    {
                        _settings.ShouldBackOfCheckReminderDisplay = false;
                    }

                    // Delay to avoid overlapping the camera view being initiated at the same time as the modal close.
                    await Task.Delay(200);
                }

                ICaptureImageResult captureImageResult = await _checkCameraService.ShowBackCheckScreen();

                string encodedImage = null;
                if (captureImageResult.Status == CaptureImageStatus.OK)
                {
                    if (captureImageResult.encodedImage != null)
                    {
                        encodedImage = captureImageResult.encodedImage;
                    }
                    else if (captureImageResult.Image != null && captureImageResult.Image.Length > 0)
                    {
                        encodedImage = Convert.ToBase64String(captureImageResult.Image);
                    }
                }

                // Same storage and two-pass SetNextStep sequence as the front capture, using the
                // back image fields and BackCheckIconState. A capture failure here always goes
                // through ShowError, without the visibility check.
                if (captureImageResult.Status == CaptureImageStatus.OK && encodedImage != null)
                {
                    _depositCheckSettings.Base64ImageBack = encodedImage;
                    _backImageUploaded = true;
                    _backImageUploading = true;
                    _hasChanged = true;
                    SetNextStep();
                    // temp fix to simulate uploading and re-set next step
                    _backImageUploading = false;
                    RaisePropertyChanged(() => BackCheckIconState);
                    SetNextStep();
                }
                else if (captureImageResult.Status == CaptureImageStatus.FailedToCaptureImage)
                {
                    await _logService.ShowError(
                        this,
                        CaptureId,
                        GetText("DepositCheckFailedToCompleteImageCapture"),
                        ErrorType.DepositCheck_CaptureImageError,
                        "Shared",
                        "GenericAPIError"
                    );
                }
            }

            this._checkCameraService.IsCameraInUse = false;
        }

        /// <summary>
        /// The selection log entry is written even when the step is not yet reachable. The amount
        /// modal opens only once CurrentStep is past BackPicture.
        /// </summary>
        public async Task NavigateToAmount()
        {
            LogCommand("rdc.selectAmount", null, FunctionalLoggingEventType.loaded);

            if (this.CurrentStep > DepositCheckWorkflowStep.BackPicture)
            {
                // DepositLimit is the smallest AmountRemaining across all amount limits. Example:
                // remaining values 500 and 1200 give 500. With no limits, DefaultIfEmpty supplies
                // 0, so the modal receives 0.
                var currentAmount = await NavigationService.Navigate<AmountSelectionViewModel, AmountSelectionModel, decimal>
                (
                    new AmountSelectionModel
                    {
                        Title = GetText("AmountModalRDCCheckDepositTitle"),
                        PreviouslySelectedAmount = _depositCheckSettings.Amount,
                        DepositLimit = AmountLimits.Select(l => l.AmountRemaining).DefaultIfEmpty().Min(),
                        CallingViewModel = typeof(DepositCheckTransferInWorkflowViewModel)
                    }
                );

                // cancelling will not update amount
                if (currentAmount == decimal.MinValue)
                    return;

                _hasChanged = true;
                _depositCheckSettings.Amount = currentAmount;
                RaisePropertyChanged(() => DepositCheckSettings);
                SetNextStep();
            }
        }

        /// <summary>
        /// Private and reachable only through MenuSelectCommand. It opens account selection only
        /// once CurrentStep is past Amount.
        /// </summary>
        async Task NavigateToDestination()
        {
            if (this.CurrentStep > DepositCheckWorkflowStep.Amount)
            {
                var selectAccountParams = new AccountSelectionModel
                {
                    Title = GetText("DepositCheckAccountSelectionDestinationTitle"),
                    HeroText = GetText("DepositCheckAccountSelectionDestinationHero"),
                    HeroHighlight = GetText("DepositCheckAccountSelectionDestinationHeroHighlight"),
                    Heading = GetText("DepositCheckAccountSelectionDestinationHeading"),
                    AccountTypeFilter = WorkFlowHelper.InternalAccountsFilter,
                    VerifiedOnly = false
                };

                // The selection modal returns a pair of accounts; only Item1 is used, and a null
                // Item1 means the user cancelled.
                var destination =
                    await NavigationService.Navigate<AccountSelectionViewModel, AccountSelectionModel, ValueTuple<Account, Account>>(selectAccountParams);

                // cancelling will not update account
                if (destination.Item1 == null)
                    return;

                // Destination number, name and balance are written together, the same way
                // LoadDefaultAccount and Prepare write them.
                _depositCheckSettings.DestinationAccountNumber = destination.Item1.Id;
                _depositCheckSettings.DestinationAccountName = destination.Item1.Name;

                _depositCheckSettings.DestinationAccountBalance = destination.Item1.AvailableBalance;


                RaisePropertyChanged(() => DepositCheckSettings);
                RaisePropertyChanged(() => DestinationAccountName);

                _hasChanged = true;
                SetNextStep();
                // ChangeToFinished runs after SetNextStep, so the finished title and
                // "allFieldsCompleted" log entry follow every destination selection made through
                // this path.
                ChangeToFinished();
            }
        }


        private bool AreImagesUploaded()
        {
            return _frontImageUploaded && _backImageUploaded;
        }

        /// <summary>
        /// Recomputes the step from the stored data, not from the previous step. Example: with both
        /// images stored, Amount 0 and a destination set, the step becomes Amount. Zero in Amount
        /// or DestinationAccountNumber counts as not chosen. IsFinished is cleared first and set
        /// again only when every field is filled and both uploaded flags are true.
        /// </summary>
        public void SetNextStep()
        {
            ChangeToNotFinished();
            if (string.IsNullOrEmpty(_depositCheckSettings.Base64ImageFront))
            {
                CurrentStep = DepositCheckWorkflowStep.FrontPicture;
            }
            else if (string.IsNullOrEmpty(_depositCheckSettings.Base64ImageBack))
            {
                CurrentStep = DepositCheckWorkflowStep.BackPicture;
            }
            else if (_depositCheckSettings.Amount == 0)
            {
                CurrentStep = DepositCheckWorkflowStep.Amount;
            }
            else if (_depositCheckSettings.DestinationAccountNumber == 0)
            {
                CurrentStep = DepositCheckWorkflowStep.DestinationAccount;
            }
            else
            {
                CurrentStep = DepositCheckWorkflowStep.Completed;
                if (AreImagesUploaded())
                {
                    ChangeToFinished();
                }
            }

            RaisePropertyChanged(() => FrontCheckIconState);
            RaisePropertyChanged(() => BackCheckIconState);
            RaisePropertyChanged(() => DepositCheckSettings);
        }

        /// <summary>
        /// MvvmCross calls this before Initialize. A null parameter leaves the destination empty,
        /// so LoadDefaultAccount or the user must choose one.
        /// </summary>
        public override void Prepare(Account parameter)
        {
            if (parameter != null)
            {
                _depositCheckSettings.DestinationAccountNumber = parameter.Id;
                _depositCheckSettings.DestinationAccountName = parameter.Name;
                _depositCheckSettings.DestinationAccountBalance = parameter.AvailableBalance;
                RaisePropertyChanged(() => DepositCheckSettings);
            }
        }

        /// <summary>
        /// Also swaps the title to the finished text. ChangeToNotFinished undoes this by resetting
        /// the title to the empty sentinel, so the getter reloads the default.
        /// </summary>
        public void ChangeToFinished()
        {
            IsFinished = true;
            LogCommand("rdc.allFieldsCompleted", null, FunctionalLoggingEventType.loaded);
            DepositCheckTitle = this.GetText("DepositCheckFinishedTitle");
        }

        public void ChangeToNotFinished()
        {
            IsFinished = false;
            DepositCheckTitle = "";
        }

        /// <summary>
        /// Dispatches a tapped menu step to its handler; Completed or any other value does nothing.
        /// Each handler checks CurrentStep itself, so tapping a step that is not yet reachable is
        /// harmless.
        /// </summary>
        public IMvxAsyncCommand<DepositCheckWorkflowStep> MenuSelectCommand => _menuSelectCommand ??= new MvxAsyncCommand<DepositCheckWorkflowStep>(workflow => workflow switch
        {
            DepositCheckWorkflowStep.FrontPicture => NavigateCaptureFrontOfCheck(),
            DepositCheckWorkflowStep.BackPicture => NavigateCaptureBackOfCheck(),
            DepositCheckWorkflowStep.Amount => NavigateToAmount(),
            DepositCheckWorkflowStep.DestinationAccount => NavigateToDestination(),
            _ => Task.CompletedTask
        });

        /// <summary>
        /// Logs the slide gesture and then runs the same confirm command, so both entry points
        /// share one deposit path.
        /// </summary>
        public IMvxAsyncCommand ReviewCommand => _reviewCommand ??= new MvxAsyncCommand(async () =>
        {
            LogCommand("rdc.slideToDeposit", null, FunctionalLoggingEventType.loaded);
            await ConfirmDepositCommand.ExecuteAsync();
        });

        public IMvxAsyncCommand ConfirmDepositCommand => _confirmDepositCommand ??=
            new MvxAsyncCommand(async () =>
            {

                // Shown before the service call. Each failure method hides it before its alert,
                // and both branches below hide it again.
                ProcessingSpinner.Show();

                // The destination account number is sent as its string form in DepositAccountId.
                var doDepositSuccess = await this.DoDepositTransaction(_depositCheckSettings.Amount, _depositCheckSettings.Base64ImageFront,
                    _depositCheckSettings.Base64ImageBack, _depositCheckSettings.DestinationAccountNumber.ToString());

                // Any result other than CONTINUE closes this view. By then DoDepositTransaction
                // has already awaited the user's acknowledgement of the alert.
                if (doDepositSuccess == RDCControlFlow.CONTINUE)
                {
                    LogCommand("rdc.successEmailSent", null, FunctionalLoggingEventType.loaded);

                    this.ProcessingSpinner.Hide();

                    await NavigationService.Navigate<MoneyCongratulationsViewModel, IMoneyCongratulationsSettings>
                    (
                        new MoneyCongratulationsSettings
                        {
                            Title = this.GetText("DepositCheckCongratulationsTitle"),
                            Heading = this.GetText("DepositCheckCongratulationsDescLabel"),
                            Amount = _depositCheckSettings.Amount,
                            TransactionDescription1 = "",
                            TransactionDescription2 = $"deposit into {_depositCheckSettings.DestinationAccountName}",
                            TransactionDescription3 = this.GetText("DepositCheckNotice"),
                            TransactionDescription4 = this.GetText("TermsAndConditionsUnderline"),
                            ReturnButtonText = this.GetText("ReturnButtonText"),
                            CallingViewModel = typeof(CheckDepositConfirmViewModel),
                            IsRDC = true,
                        }
                    );
                }
                else
                {
                    this.ProcessingSpinner.Hide();
                    await NavigationService.Close();
                }
            });

        /// <summary>
        /// Sends both images, the amount, the destination and this device's API id in one capture
        /// request. Either an HTTP 200 status or a ResponseCode of "00" counts as success. Every
        /// failure path alerts the user and returns CLOSE.
        /// </summary>
        public async Task<RDCControlFlow> DoDepositTransaction(decimal amount, string frontCheckImage, string rearCheckImages, string AccountId)
        {
            var depositResponse = await this._rdcService.DepositCapture(new DepositCaptureRequest()
            {
                Amount = amount,
                Images = new DepositCheckImages()
                {
                    FrontImage = frontCheckImage,
                    RearImage = rearCheckImages
                },
                DepositAccountId = AccountId,
                SourceDevice = new DepositCheckSource()
                {
                    Id = this._deviceStore.ApiDeviceId
                }
            });

            if (depositResponse?.StatusCode == System.Net.HttpStatusCode.OK)
            {
                this.LogCommand("rdc.doDepositTransaction", null, FunctionalLoggingEventType.completed);

                return RDCControlFlow.CONTINUE;
            }
            else if (depositResponse?.ResponseCode?.Equals("00") == true)
            {
                this.LogCommand("rdc.doDepositTransaction", null, FunctionalLoggingEventType.completed);

                return RDCControlFlow.CONTINUE;
            }
            else
            {
                // The failure log entry pairs the response code and message text as "code:text";
                // either part is empty when the response or the field is null.
                this.LogCommand("rdc.doDepositTransaction", depositResponse?.ResponseCode + ":" + depositResponse?.MessageText, FunctionalLoggingEventType.failed);

                // An error code that matches a defined RdcMessageCode value takes the int-based
                // RDCFailedMessage overload. Otherwise an "EL" prefix, compared without regard to
                // case, selects the limit message. Anything else gets the generic failure text.
                var errorCode = depositResponse.GetErrorCode();

                // Hub API call failed
                if (this.HubAPICallFailed(errorCode))
                {
                    await this.RDCFailedMessage(errorCode);
                    return RDCControlFlow.CLOSE;
                }

                // Check responseCode limits
                if (depositResponse?.ResponseCode?.StartsWith("EL", StringComparison.OrdinalIgnoreCase) == true)
                {
                    await this.RDCFailedLimitMessage(depositResponse.ResponseCode);
                    return RDCControlFlow.CLOSE;
                }

                // otherwise, process as generic failure message
                await this.RDCFailedMessage(RDCFailure.GenericFailure);

                return RDCControlFlow.CLOSE;
            }
        }

        /// <summary>
        /// True only when the code equals the value of a member declared in RdcMessageCode.
        /// Undefined numbers fall through to the later checks in DoDepositTransaction.
        /// </summary>
        private bool HubAPICallFailed(int code)
        {
            return Enum.IsDefined(typeof(RdcMessageCode), code);
        }

        /// <summary>
        /// Maps three specific error codes to their own message keys and display codes. Every other
        /// code gets the image-capture message with display code 263. Example: 700004 selects
        /// "FailedToCaptureTransactionCorrectField" and logs the text followed by "(L261)".
        /// </summary>
        private async Task RDCFailedMessage(int rdcFailure)
        {
            this.ProcessingSpinner.Hide();

            var message = string.Empty;
            var displayErrorCode = 0;

            if (rdcFailure == 700003)
            {
                message = this.GetText("FailedToCaptureTransactionCorrectAmount");
                displayErrorCode = 260;
            }
            else if (rdcFailure == 700004)
            {
                message = this.GetText("FailedToCaptureTransactionCorrectField");
                displayErrorCode = 261;
            }
            else if (rdcFailure == 700005)
            {
                message = this.GetText("FailedToCaptureTransactionVerifyImage");
                displayErrorCode = 262;
            }
            else
            {
                message = this.GetText("DepositCheckFailedToCompleteImageCapture");
                displayErrorCode = 263;
            }

            Log.Error($"{message} (L{displayErrorCode})");

            await this._userDialogs.AlertAsync(message);
            this.IsValid = false;
        }

        /// <summary>
        /// Used for "EL" response codes. The code is upper-cased and parsed into
        /// RDCLimitResponseCodes, and an unrecognised code becomes Unknown, whose description
        /// supplies the translation key.
        /// </summary>
        private async Task RDCFailedLimitMessage(string responseCode)
        {
            this.ProcessingSpinner.Hide();

            RDCLimitResponseCodes limitCode = this.ParseRDCLimitResponseCodes(responseCode);
            string translationKey = limitCode.GetDescription();
            string message = this.GetText(translationKey);

            Log.Error($"{message} (L0)");

            await this._userDialogs.AlertAsync(message);
            this.IsValid = false;
        }

        /// <summary>
        /// The comparisons rely on the enum's numeric order. A step after CurrentStep is Disabled
        /// and the current step is Selected. An earlier step is Loading while its uploading flag is
        /// set, otherwise Completed. Example: with CurrentStep at Amount, FrontPicture shows
        /// Completed once _frontImageUploading is false.
        /// </summary>
        public string IconState(DepositCheckWorkflowStep step, bool isUploading)
        {
            if (CurrentStep < step)
            {
                return RDCIconState.Disabled.GetDescription();
            }

            if (CurrentStep == step)
            {
                return RDCIconState.Selected.GetDescription();
            }

            if (isUploading)
            {
                return RDCIconState.Loading.GetDescription();
            }

            return RDCIconState.Completed.GetDescription();
        }

        // Generic method for RDCFailureMessages not specific to deposit amounts.
        private async Task RDCFailedMessage(RDCFailure rdcFailure)
        {
            // The enum overload, chosen whenever an RDCFailure value is passed, because an enum
            // does not implicitly convert to int. The message key comes from the failure's
            // description, and the log suffix is always "(L0)".
            this.ProcessingSpinner.Hide();

            string translationKey = rdcFailure.GetDescription();
            string message = this.GetText(translationKey);

            Log.Error($"{message} (L0)");

            await this._userDialogs.AlertAsync(message);
            this.IsValid = false;
        }

        // Takes CustomizableMessages and creates amount and transaction limits (if relevant)
        public void ProcessLimitMessages(IEnumerable<CustomizableMessage> limitMessages)
        {
            // Each message needs both a non-null Code and non-null Text, or it is skipped. The
            // code is tried as an amount limit type first and as a transaction limit type only
            // when that yields Unknown. Text that does not parse is dropped without error. Results
            // are appended, so processing the same messages twice duplicates the limits.
            foreach (var limitMessage in limitMessages)
            {
                if (limitMessage.Code != null && limitMessage.Text != null)
                {
                    RDCAmountLimitTypes amountLimitType = this.ParseRDCAmountLimitTypes(limitMessage.Code);

                    if (amountLimitType != RDCAmountLimitTypes.Unknown)
                    {
                        IDepositCheckAmountLimit amountLimit = this.ParseAmountLimit(limitMessage.Text);
                        if (amountLimit != null)
                        {
                            amountLimit.Code = limitMessage.Code;

                            this.AmountLimits.Add(amountLimit);
                        }
                    }
                    else
                    {
                        RDCTransactionLimitTypes transactionLimitType = this.ParseRDCTransactionLimitTypes(limitMessage.Code);

                        if (transactionLimitType != RDCTransactionLimitTypes.Unknown)
                        {
                            IDepositCheckTransactionLimit transactionLimit = this.ParseTransactionLimit(limitMessage.Text);
                            if (transactionLimit != null)
                            {
                                transactionLimit.Code = limitMessage.Code;

                                this.TransactionLimits.Add(transactionLimit);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Expects "remaining|limit" with optional dollar signs. Example: "$250.00|$1000.00"
        /// becomes "250.00" and "1000.00", giving AmountRemaining 250.00 and AmountLimit 1000.00.
        /// Any other piece count or a failed parse returns null.
        /// </summary>
        public IDepositCheckAmountLimit ParseAmountLimit(string limitString)
        {
            if (limitString != null)
            {
                var splitLimitText = limitString.Split('|');
                if (splitLimitText.Length == 2)
                {
                    // Remove all $ from array
                    splitLimitText[0] = Regex.Replace(splitLimitText[0], "[$]", string.Empty);
                    splitLimitText[1] = Regex.Replace(splitLimitText[1], "[$]", string.Empty);

                    // decimal.TryParse without a culture argument uses the current culture, so
                    // decimal and group separators are read by the device's locale.
                    var amountRemainingValid = decimal.TryParse(splitLimitText[0], out var amountRemainingResult);
                    if (amountRemainingValid)
                    {
                        var amountLimitValid = decimal.TryParse(splitLimitText[1], out var amountLimitResult);
                        if (amountLimitValid)
                        {
                            IDepositCheckAmountLimit result = new DepositCheckAmountLimit
                            {
                                AmountRemaining = amountRemainingResult,
                                AmountLimit = amountLimitResult
                            };

                            return result;
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Same "remaining|limit" shape as ParseAmountLimit, but dollar signs are not removed.
        /// Example: "0|5" gives 0 remaining transactions out of 5, which Initialize treats as
        /// exhausted.
        /// </summary>
        public IDepositCheckTransactionLimit ParseTransactionLimit(string limitString)
        {
            if (limitString != null)
            {
                var splitLimitText = limitString.Split('|');
                if (splitLimitText.Length == 2)
                {
                    var transactionsRemainingValid = decimal.TryParse(splitLimitText[0], out var transactionsRemainingResult);
                    if (transactionsRemainingValid)
                    {
                        var transactionLimitValid = decimal.TryParse(splitLimitText[1], out var transactionLimitResult);
                        if (transactionLimitValid)
                        {
                            IDepositCheckTransactionLimit result = new DepositCheckTransactionLimit
                            {
                                RemainingTransactions = transactionsRemainingResult,
                                TransactionLimit = transactionLimitResult
                            };

                            return result;
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// The code is upper-cased before the case-sensitive TryParse overload runs, so only
        /// upper-case member names or numeric strings parse. Anything else becomes Unknown. A null
        /// value throws at ToUpper, so callers pass only non-null codes.
        /// </summary>
        public RDCTransactionLimitTypes ParseRDCTransactionLimitTypes(string value)
        {
            bool valid = Enum.TryParse(value.ToUpper(), out RDCTransactionLimitTypes parsedValue);
            if (!valid)
            {
                parsedValue = RDCTransactionLimitTypes.Unknown;
            }

            return parsedValue;
        }

        public RDCAmountLimitTypes ParseRDCAmountLimitTypes(string value)
        {
            bool valid = Enum.TryParse(value.ToUpper(), out RDCAmountLimitTypes parsedValue);
            if (!valid)
            {
                parsedValue = RDCAmountLimitTypes.Unknown;
            }

            return parsedValue;
        }

        public RDCLimitResponseCodes ParseRDCLimitResponseCodes(string value)
        {
            bool valid = Enum.TryParse(value.ToUpper(), out RDCLimitResponseCodes parsedValue);
            if (!valid)
            {
                parsedValue = RDCLimitResponseCodes.Unknown;
            }

            return parsedValue;
        }
    }
}
