/*
 * Drives a four-step money transfer to a friend: pick the source account, the friend, the amount
 * and an optional note, then submit. Each step command first asks MoneyWorkflowViewModel whether
 * its menu item is disabled for the current step. It then navigates to a picker and stores the
 * result in SendMoneySettings. SetCurrentStep records the finished step in _completedSteps and
 * moves CurrentStep to the first unfinished one, setting IsFinished once all four are done.
 * Prepare must fill the step table before any command runs, and the review command builds the
 * transfer from the collected settings.
 */
using System.Collections.Generic;
using System.Net;
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;
using ValvaLor.Core.Data;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Models.Money;
using ValvaLor.Core.ViewModels.Modals;
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.Money.Money2Money
{
    /// <summary>
    /// Takes an optional source account as its navigation parameter; when one is given, the source
    /// step starts out completed.
    /// </summary>
    public class SendMoneyViewModel : BaseViewModel<Account>
    {
        private readonly IDialogs _dialogs;
        private readonly IMoneyModel _moneyModel;

        // State
        private Dictionary<SendMoneyWorkflowStep, bool> _completedSteps;

        // Commands
        private IMvxAsyncCommand _sourceCommand;
        private IMvxAsyncCommand _destinationCommand;
        private IMvxAsyncCommand _amountCommand;
        private IMvxAsyncCommand _noteCommand;
        private IMvxAsyncCommand _reviewCommand;

        // Properties
        private ISendMoneySettings _sendMoneySettings;
        /// <summary>
        /// Empty until ViewAppeared has loaded the daily limit; while it stays empty, each
        /// appearance tries the load again.
        /// </summary>
        private string _amountLimitDescription;
        private bool _isFinished;

        protected override string CaptureId => "SendMoneyViewModel";

        // Commands
        public IMvxAsyncCommand SourceCommand
        {
            get
            {
                return _sourceCommand ??= new MvxAsyncCommand(async () =>
                {
                    // The second argument is this item's position in the workflow, from 1 for
                    // source through 4 for note.
                    var state = MoneyWorkflowViewModel.WorkflowState((int) CurrentStep, 1, IsFinished);
                    if (state == MenuItemState.Disabled) return; //if Disabled do nothing

                    // Only the first account of the returned pair is used; a null one means
                    // nothing was picked and leaves the settings and step unchanged.
                    var data = await NavigationService.Navigate<AccountSelectionViewModel, AccountSelectionModel,
                        (Account, Account)>(new AccountSelectionModel
                    {
                        Title = GetText("Title"),
                        HeroText = GetText("SourceMenuItemLabel"),
                        HeroHighlight = GetText("HeroHighlight"),
                        Heading = GetText("Heading"),
                        AccountTypeFilter = WorkFlowHelper.InternalAccountsFilter,
                        VerifiedOnly = false
                    });

                    var selectedSourceAccount = data.Item1;
                    if (selectedSourceAccount != null)
                    {
                        SendMoneySettings.SourceId = selectedSourceAccount.Id;
                        SendMoneySettings.SourceName = selectedSourceAccount.Name;
                        SendMoneySettings.SourceAccountBalance = selectedSourceAccount.AvailableBalance;
                        RaisePropertyChanged(nameof(SourceDisplayBalance));
                        // Choosing a source again after later steps still marks Source complete
                        // and recomputes the current step from the table.
                        SetCurrentStep(SendMoneyWorkflowStep.Source);
                    }
                });
            }
        }

        public IMvxAsyncCommand DestinationCommand
        {
            get
            {
                return _destinationCommand ??= new MvxAsyncCommand(async () =>
                {
                    var state = MoneyWorkflowViewModel.WorkflowState((int) CurrentStep, 2, IsFinished);
                    if (state == MenuItemState.Disabled) return; //if Disabled do nothing

                    var friend = await NavigationService.Navigate<FriendSelectionViewModel, Friend>();
                    // A null result means the friend picker was left without a choice, so nothing
                    // is stored.
                    if (friend == null) return;

                    SendMoneySettings.DestinationId = friend.FriendId;
                    SendMoneySettings.DestinationName = friend.Name;
                    SetCurrentStep(SendMoneyWorkflowStep.Destination);
                });
            }
        }

        public IMvxAsyncCommand AmountCommand
        {
            get
            {
                return _amountCommand ??= new MvxAsyncCommand(async () =>
                {
                    var state = MoneyWorkflowViewModel.WorkflowState((int) CurrentStep, itemStep: 3, isFinished: IsFinished);
                    if (state == MenuItemState.Disabled) return; //if Disabled do nothing

                    // The previous amount is passed back in, along with the daily limit loaded in
                    // ViewAppeared and the source account balance.
                    var newAmount = await NavigationService
                        .Navigate<AmountSelectionViewModel, AmountSelectionModel, decimal>(
                            new AmountSelectionModel
                            {
                                Title = GetText("AmountSendMoneyTitle"),
                                PreviouslySelectedAmount = SendMoneySettings.Amount,
                                AmountLimit = SendMoneySettings.DailyLimit,
                                AvailableBalance = SendMoneySettings.SourceAccountBalance,
                            });

                    // -1 is the picker's result for no new amount; it leaves both the amount and
                    // the step as they were.
                    if (newAmount == -1) return;

                    SendMoneySettings.Amount = newAmount;
                    SetCurrentStep(SendMoneyWorkflowStep.Amount);
                });
            }
        }

        public IMvxAsyncCommand NoteCommand
        {
            get
            {
                return _noteCommand ??= new MvxAsyncCommand(async () =>
                {
                    var state = MoneyWorkflowViewModel.WorkflowState((int) CurrentStep, 4, IsFinished);
                    if (state == MenuItemState.Disabled) return; //if Disabled do nothing

                    // While HasNote is false, the stored Note still holds the AddNoteLabel text
                    // set in the constructor, so passing null keeps that label from being offered
                    // as the current note.
                    var note = await NavigationService.Navigate<AddNoteViewModel, string, string>(SendMoneySettings.HasNote ? SendMoneySettings.Note : null);
                    // A null result leaves the note unset; any string, even an empty one, counts
                    // as a note and completes the step.
                    if (note is not null)
                    {
                        SendMoneySettings.Note = note;
                        SendMoneySettings.HasNote = true;
                        SetCurrentStep(SendMoneyWorkflowStep.Note);
                    }
                });
            }
        }

        public IMvxAsyncCommand ReviewCommand
        {
            get
            {
                return _reviewCommand ??= new MvxAsyncCommand(async () =>
                {
                    // The loading dialog is disposed at the end of the using block, whether the
                    // transfer succeeds, fails or throws.
                    using (_dialogs.Loading())
                    {
                        // The note is sent only when the user added one, so the placeholder label
                        // is never sent as a note.
                        var transfer = new CreateTransferRequest
                            {AccountId = SendMoneySettings.SourceId, FriendId = SendMoneySettings.DestinationId, Amount = SendMoneySettings.Amount, Note = SendMoneySettings.HasNote ? SendMoneySettings.Note : null};
                        var response = await _moneyModel.CreateTransfer(transfer);
                        // A null response is treated like a failure, and its message reaches the
                        // error display as null.
                        if (response?.StatusCode == HttpStatusCode.OK)
                        {
                            // On success, the whole settings object goes to the success page.
                            await NavigationService.Navigate<PaymentSuccessViewModel, ISendMoneySettings>(SendMoneySettings);
                        }
                        else
                        {
                            await _logService.ShowError(this, CaptureId, response?.Message,
                                ErrorType.AccountDetails_FailedRefresh,
                                resourceFile: "Shared",
                                errorMessageResource: "GenericAPIError");
                        }
                    }
                });
            }
        }    
        
        // properties
        public ISendMoneySettings SendMoneySettings
        {
            get => _sendMoneySettings;
            set => SetProperty(ref _sendMoneySettings, value);
        }

        public string AmountLimitDescription
        {
            get => _amountLimitDescription;
            set => SetProperty(ref _amountLimitDescription, value);
        }

        // Computed Properties
        public bool IsValid => true;

        public bool IsFinished
        {
            get => _isFinished;
            set => SetProperty(ref _isFinished, value);
        }


        public string SourceDisplayBalance
        {
            get
            {
                var balance = "";
                if (SendMoneySettings != null)
                {
                    // A zero balance shows as an empty string rather than a formatted zero.
                    if (SendMoneySettings.SourceAccountBalance != 0.0M)
                    {
						balance = SendMoneySettings.SourceAccountBalance.ToMoney();
                    }
                }

                return balance;
            }
        }
        
        private SendMoneyWorkflowStep _currentStep = SendMoneyWorkflowStep.Source;    //When starting at the beginning this would be SendMoneyWorkflowStep.Source
        public SendMoneyWorkflowStep CurrentStep
        {
            get => _currentStep;
            set => this.SetProperty(ref _currentStep, value);
        }
        
        public SendMoneyViewModel(IMoneyModel moneyModel, IDialogs dialogs) : base(null, false)
        {
            _dialogs = dialogs;
            _moneyModel = moneyModel;
            // Note starts as the AddNoteLabel text, which serves as a placeholder while HasNote is
            // false.
            _sendMoneySettings = new SendMoneySettings { Note = GetText("AddNoteLabel") };
            _completedSteps = new Dictionary<SendMoneyWorkflowStep, bool>();
        }

        public override async void ViewAppeared()
        {
            // The limit is loaded once per page instance: after the first load
            // AmountLimitDescription is non-empty and this block is skipped.
            if (string.IsNullOrEmpty(AmountLimitDescription))
            {
                using (_dialogs.Loading())
                {
                    var person = await _moneyModel.GetCurrent();
                    // With no current person, the limit falls back to zero, and the description
                    // shows that zero.
                    SendMoneySettings.DailyLimit = person?.DailyLimit ?? 0.0M;
                    AmountLimitDescription = string.Format(GetText("AmountMenuItemDetailLabel"),
                        SendMoneySettings.DailyLimit.ToMoney(0));
                }
            }
        }

        /// <summary>
        /// The step table is filled whether or not a default account is given, since SetCurrentStep
        /// would throw on the first lookup; all five steps must be added before it is called.
        /// </summary>
        public override void Prepare(Account defaultSourceAccount)
        {
            //Add all the steps required to complete this workflow all are required since we cant remove them
            _completedSteps.Add(SendMoneyWorkflowStep.Source, false);
            // Prepare must run only once per instance, since Add throws when the same key is added
            // a second time.
            _completedSteps.Add(SendMoneyWorkflowStep.Destination, false);
            _completedSteps.Add(SendMoneyWorkflowStep.Amount, false);
            _completedSteps.Add(SendMoneyWorkflowStep.Note, false);
            // ReadyForReview is added but SetCurrentStep never reads it; the workflow reaches that
            // state through the final else instead.
            _completedSteps.Add(SendMoneyWorkflowStep.ReadyForReview, false);
            if (defaultSourceAccount is null) return;
            SendMoneySettings.SourceAccountBalance = defaultSourceAccount.AvailableBalance;
            SendMoneySettings.SourceId = defaultSourceAccount.Id;
            SendMoneySettings.SourceName = defaultSourceAccount.Name;
            // With a default account the source step is marked done right away, so CurrentStep
            // moves straight to Destination.
            SetCurrentStep(SendMoneyWorkflowStep.Source);
        }

        // Methods
        private void SetCurrentStep(SendMoneyWorkflowStep completedStep)
        {
            // mark current step as complete
            _completedSteps[completedStep] = true;

            //Determine which step we are on now
            if (!_completedSteps[SendMoneyWorkflowStep.Source])
                CurrentStep = SendMoneyWorkflowStep.Source;
            else if (!_completedSteps[SendMoneyWorkflowStep.Destination])
                CurrentStep = SendMoneyWorkflowStep.Destination;
            else if (!_completedSteps[SendMoneyWorkflowStep.Amount])
                CurrentStep = SendMoneyWorkflowStep.Amount;
            else if (!_completedSteps[SendMoneyWorkflowStep.Note])
                CurrentStep = SendMoneyWorkflowStep.Note;
            else
            {
                // Reached only when Source, Destination, Amount and Note are all true. For
                // example, once source and friend are done, completing Amount moves CurrentStep to
                // Note, and completing Note then lands here.
                CurrentStep = SendMoneyWorkflowStep.ReadyForReview;
                // IsFinished is only ever set to true here; nothing in this class sets it back to
                // false.
                IsFinished = true;
            }
        }
    }
}
