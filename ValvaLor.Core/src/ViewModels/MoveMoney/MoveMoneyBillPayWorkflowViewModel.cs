/*
 * Runs a bill-pay workflow in which the user picks a source checking account, a payee and a
 * schedule, and the review command then validates and submits the payment. Prepare clears any
 * payee held by the shared payee service and subscribes to step changes on the model. Those step
 * changes refresh the delivery message and re-query the source command. Each selection command
 * opens a picker, writes the result into Model and sets _hasChanged, and the payee and schedule
 * pickers also decide whether a memo command is offered. Review submits a one-time or recurring
 * payment, depending on the frequency, and routes to a success, insufficient-funds or error
 * screen.
 */
using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Models.Money;
using ValvaLor.Core.ViewModels.Modals;
using ValvaLor.Core.ViewModels.Money.MoveMoney;
using ValvaLor.Shared.Contracts.Data;
using MvvmCross.Commands;
using MvvmCross.Localization;
using System;
using System.Net;
using System.Threading.Tasks;
using Xamarin.Essentials;
using MvvmCross.ViewModels;
using AccountTransactionSettings = ValvaLor.Core.Models.AccountTransactionSettings;
using IAccountModel = ValvaLor.Core.Interfaces.ModelLayer.IAccountModel;

namespace ValvaLor.Core.ViewModels.MoveMoney
{
  public class MoveMoneyBillPayWorkflowViewModel : BaseWorkflowViewModel<BillPayWorkflowModel>
  {
    /// <summary>
    /// Text keys resolved through GetText; the Lang properties look the text up again on every read
    /// rather than caching it.
    /// </summary>
    private readonly string _title = "MoveMoneyBillPayWorkflowTitle";
    private readonly string _finished = "MoveMoneyBillPayFinishedTitle";
    public string LangTitle => GetText(_title);
    public string LangFinished => GetText(_finished);
    public string LangChoose => GetText(_chooseKey);

    private readonly IPayeeService _payeeService;
    private readonly IMvxTextProvider _textProvider;

    protected override string CaptureId => String.Empty;

    public MoveMoneyBillPayWorkflowViewModel(IDialogs userDialogs, 
      IAccountModel accountService,
      IPayeeService payeeService, IMvxTextProvider textProvider) : base(
      userDialogs, accountService)
    {
      _payeeService = payeeService;
      _textProvider = textProvider;
    }

    /// <summary>
    /// Stays false until the first ViewAppeared has finished ConfigureWorkflowDefaults, so defaults
    /// load only once per instance.
    /// </summary>
    private bool _hasAppeared = false;
    /// <summary>
    /// Null until a review runs, false after a failed validation, and reset to null once a
    /// validated review has finished submitting.
    /// </summary>
    private bool? _isValid = null;
    public bool? IsValid
    {
      get => _isValid;
      set { SetProperty(ref _isValid, value); }
    }
    
    private string _paymentLabelText;
    public string PaymentLabelText
    {
      get => _paymentLabelText;
      set { SetProperty(ref _paymentLabelText, value); }
    }

    private readonly string _chooseKey = "Choose";
    /// <summary>
    /// Filled only through the memo screen opened by NavigateToMemos, and sent only with one-time
    /// payments.
    /// </summary>
    private string _memo = null;
    /// <summary>
    /// Set to null by SetupMemoNavigation when the payee type or frequency doesn't allow a memo.
    /// </summary>
    private IMvxCommand _navigateToMemos;

    public IMvxCommand NavigateToMemos
    {
      get => _navigateToMemos;
      set => SetProperty(ref _navigateToMemos, value);
    }

    public override BillPayWorkflowModel Model
    {
      get => base.Model;
      set
      {
        base.Model = value;
      }
    }
    
    /// <summary>
    /// On the first appearance it loads defaults behind a loading dialog; on later appearances it
    /// adopts any payee that the payee service holds. In both cases _payee is refreshed from Model
    /// so the schedule picker gets the current payee.
    /// </summary>
    public override async void  ViewAppeared()
    {
      base.ViewAppeared();
      _amountTitle = GetText("AmountModalBillPayTitle");
      _callingViewModelType = typeof(MoveMoneyBillPayWorkflowViewModel);

      if (_hasAppeared)
      {
        CheckForCreatedPayee();
      }
      else
      {
        using (_userDialogs.Loading())
        {
          await ConfigureWorkflowDefaults();
          // Set only after the await completes, so if loading the defaults throws, the next
          // appearance tries again.
          _hasAppeared = true;
        }
      }
      
      _payee = Model.Payee;
    }
    
    /// <summary>
    /// Consumes the service's payee by copying it into Model and clearing it, so the same payee
    /// isn't applied again on a later appearance.
    /// </summary>
    public void CheckForCreatedPayee()
    {
      if (_payeeService.Payee != null)
      {
        Model.Payee = _payeeService.Payee;
        _payeeService.Payee = null;
      }
    }
    
    private readonly string _workflowTitleKey = "MoveMoneyBillPaySelectionSourceTitle";
    private readonly string _sourceHeroText = "MoveMoneyAccountSelectionSourceHero";
    private readonly string _sourceHeroHighlight = "MoveMoneyAccountSelectionSourceHeroHighlight";
    private readonly string _sourceHeading = "MoveMoneyAccountSelectionSourceHeading";
    public override void Prepare(BillPayWorkflowModel parameter)
    {
      base.Prepare(parameter);
      // Clears any payee left over from earlier use, so CheckForCreatedPayee only sees one set
      // during this flow.
      _payeeService.Payee = null;
      Model.OnCurrentStepChanged += Model_OnCurrentStepChanged;
      LogCommand("billPay.beginFlow", null, FunctionalLoggingEventType.started);
    }

    /// <summary>
    /// On reaching ReadyForReview it builds the delivery message from the schedule date, payee and
    /// holidays; ScheduleDate.Value requires a date to be chosen by then. Every step change
    /// re-queries the source command, so bound controls re-read Model.EnableSourceStep.
    /// </summary>
    public virtual void Model_OnCurrentStepChanged(object sender, EventArgs e)
    {
      if (Model.CurrentStep == TransferMoneyWorkflowStep.ReadyForReview)
        PaymentLabelText = _workflowHelper.DeliveryMessage(Model.Schedule.ScheduleDate.Value, Model.Payee, Model.Schedule.Holidays, GetText);
      
      SelectSourceCommand.RaiseCanExecuteChanged();
    }
    
    private IMvxAsyncCommand _selectSourceCommand;
    public IMvxAsyncCommand SelectSourceCommand
    {
      get => _selectSourceCommand ?? (_selectSourceCommand = new MvxAsyncCommand(async () =>
      {
        // The helper shows accounts filtered to internal checking. A null fromAccount leaves Model
        // untouched.
        var fromAccountSelection = await _workflowHelper.SelectSourceAccount(
          NavigationService,
          WorkFlowHelper.InternalCheckingAccountsFilter,
          false,
          _workflowTitleKey,
          _sourceHeroText,
          _sourceHeroHighlight,
          _sourceHeading,
          GetText);
      
        if (fromAccountSelection.fromAccount != null)
        {
          Model.Source = fromAccountSelection.fromAccount;
          _hasChanged = true;
        }
      }, () => Model.EnableSourceStep)
    );
    }
    
    /// <summary>
    /// A memo is offered only for Person or Vendor payees on a OneTime schedule; a Vendor payee on
    /// a recurring frequency, for example, gets a null NavigateToMemos. It runs after both payee
    /// and schedule selection because either choice can change the result.
    /// </summary>
    private void SetupMemoNavigation()
    {
      if ((Model.Payee.PayeeType == PayeeType.Person ||
           Model.Payee.PayeeType == PayeeType.Vendor) && Model.Schedule.ScheduleFrequency == Frequency.OneTime)
      {
        SetNavigateToMemos();
      }
      else
        NavigateToMemos = null;
    }

    private IMvxAsyncCommand _selectPayeeCommand;
    public IMvxAsyncCommand SelectPayeeCommand
    {
      get => _selectPayeeCommand ?? (_selectPayeeCommand = new MvxAsyncCommand(async () =>
      {
        // Clears the service's payee before navigating, so only a payee set during this navigation
        // remains for CheckForCreatedPayee.
        _payeeService.IsBillPayWorkflow = true;
        _payeeService.Payee = null;
        
        var payee = await NavigationService.Navigate<PayeeSelectionViewModel, AccountSelectionModel, Payee>(new AccountSelectionModel
        {
          Title = GetText(_workflowTitleKey),
          HeroText = GetText("MoveMoneyPayeeSelectionDestinationHero"),
          HeroHighlight = GetText("MoveMoneyPayeeSelectionDestinationHeroHighlight"),
          Heading = GetText("MoveMoneyBillPayDestinationHeading"),
          PreviouslySelectedAccountId = Model?.Source.Id
        });

        // A null result leaves Model unchanged. Otherwise the payee is stored and cached in
        // _payee, logged with its name and type label, and memo availability is recomputed.
        if (payee != null)
        {
          Model.Payee = payee;
          _payee = Model.Payee;
          _hasChanged = true;
          LogCommand("billPay.setDestination", Model.Payee.PayeeName +
            " " + GetPayeeType(Model.Payee.PayeeType), FunctionalLoggingEventType.changed);

          SetupMemoNavigation();
        }
      }, () => Model.EnablePayeeStep)
    );
    }

    private IMvxAsyncCommand _selectScheduleDateCommand;
    public IMvxAsyncCommand SelectScheduleDateCommand
    {
      get => _selectScheduleDateCommand ?? (_selectScheduleDateCommand = new MvxAsyncCommand(async () =>
      {
        // In both branches frequency ends up equal to the schedule's current frequency, so the
        // picker opens on the existing choice.
        Frequency frequency = Frequency.NoFrequency;
        if (Model.Schedule.ScheduleFrequency != Frequency.NoFrequency)
        {
          frequency = Model.Schedule.ScheduleFrequency;
        }
        
        // The picker gets the current schedule values and the cached _payee. Its result replaces
        // Model.Schedule only when Selected is true, so cancelling keeps the old schedule.
        var selection = await NavigationService.Navigate<ScheduleDateSelectionViewModel, IScheduleConfigSettings, IScheduleConfigSettings>(new Models.ScheduleConfigSettings()
        {
          EarliestDate = Model.Schedule.EarliestDate,
          ScheduleDate = Model.Schedule.ScheduleDate,
          SchedulePayee = _payee,
          Holidays = Model.Schedule.Holidays,
          ScheduleFrequency = frequency
        });
        
        if (selection?.Selected == true)
        {
          Model.Schedule = selection;
          // The frequency text is rebuilt from the new schedule before memo availability is
          // rechecked.
          Model.FrequencyDescription = _workflowHelper.ScheduleFrequencyDescripton(Model.Schedule, GetText);
          _hasChanged = true;
          SetupMemoNavigation();
        }
      }, () => Model.EnableScheduledDateStep)
    );
    }
    
    /// <summary>
    /// Person and Vendor payees get the CheckType label, and any other value, null included, gets
    /// ElectronicType. The label only feeds the destination log entry.
    /// </summary>
    private string GetPayeeType(PayeeType? payeeType)
    {
      if (payeeType == PayeeType.Person || payeeType == PayeeType.Vendor)
      {
        return _textProvider.GetText(nameof(MoveMoneyBillPayWorkflowViewModel), "CheckType");
      }
      else
        return _textProvider.GetText(nameof(MoveMoneyBillPayWorkflowViewModel), "ElectronicType");
    }

    /// <summary>
    /// Snapshot of the model used for validation, submission and the congratulations screen. A
    /// payee without an id maps to destination id 0, and ScheduleDate.Value needs a chosen date.
    /// </summary>
    private AccountTransactionSettings BuildTransactionSettings()
    {
      return new AccountTransactionSettings
      {
        Amount = Model.Amount,
        SourceAccountId = Model.Source.Id,
        SourceAccountBalance = Model.Source.AvailableBalance,
        SourceAccountName = Model.Source.Name,
        SourceAccountNumber = Model.Source.AccountNumber,
        DestinationAccountId = Model.Payee.PayeeId ?? 0,
        DestinationAccountNumber = Model.Payee.MerchantAccountNumber,
        DestinationAccountName = Model.Payee.PayeeName,
        DestinationAccountBalance = 0,
        ScheduleDate = Model.Schedule.ScheduleDate.Value,
        ScheduleFrequency = Model.Schedule.ScheduleFrequency
      };
    }

    private IMvxAsyncCommand _reviewCommand;
    public IMvxAsyncCommand ReviewCommand
    {
      get => _reviewCommand ?? (_reviewCommand = new MvxAsyncCommand(async () =>
      {
        // Validation runs on the snapshot first, and nothing is submitted unless it returns true.
        AccountTransactionSettings transactionSettings = BuildTransactionSettings();
      
        IsValid = await ValidateTransactionRequest(transactionSettings);
      
        if (IsValid == true)
        {
          ResponseBase addedTransactionResponse;
    
          using (_userDialogs.Loading(GetText("MoveMoneyBillPaySaveMessasge")))
          {
            // OneTime goes through AddBillPay, which carries the memo; any other frequency is
            // submitted as recurring without one. The memo is copied onto the settings afterwards
            // so it travels to the congratulations screen.
            if (transactionSettings.ScheduleFrequency == Frequency.OneTime)
            {
              addedTransactionResponse = await AddBillPay(transactionSettings);
              transactionSettings.Memo = _memo;
            }
            else
            {
              // Recurring transaction
              addedTransactionResponse = await AddRecurringBillPay(transactionSettings);
            }
          }
    
          // HTTP OK opens the congratulations view with the settings and payee, and a response
          // Code of 52059 opens the insufficient-funds view. Anything else, a null response
          // included, is logged and shown as an error.
          if (addedTransactionResponse?.StatusCode == HttpStatusCode.OK)
          {
            await NavigationService.Navigate<MoveMoneyBillPayCongratulationsViewModel,
              (IAccountTransactionSettings, Payee)>(
              (transactionSettings,
                Model.Payee));
          }
          else if (addedTransactionResponse?.Code == 52059)
          {
            await NavigationService.Navigate<MoveMoneyBillPayInsufficientFundsViewModel>();
          }
          else
          {
            var message = ErrorMessageHandler.GenerateErrorMessage(_textProvider, addedTransactionResponse, ErrorType.BillPayTransfer_AddTransaction, 
              "Shared", "GenericAPIError"); 
            LogCommand("billPay.error", message, FunctionalLoggingEventType.failed);
            await _logService.ShowError(this, CaptureId, addedTransactionResponse, ErrorType.BillPayTransfer_AddTransaction,
              "Shared", "GenericAPIError");
          }
    
          // Reset after every submission outcome so the next review starts unvalidated.
          IsValid = null;
        }
      }, () => Model.EnableReviewStep)
      );
    }

    /// <summary>
    /// The memo screen receives the current memo, and its result replaces _memo; the command can
    /// always execute.
    /// </summary>
    private void SetNavigateToMemos() => NavigateToMemos = new MvxAsyncCommand(async () =>
    {
      _memo = await NavigationService.Navigate<MemoViewModel, string, string>(_memo);
    }, () => true);

    /// <summary>
    /// Builds a one-time request that has only a start date in its scheduling info and includes the
    /// memo. The source id goes through its string form to int and is then widened to long.
    /// </summary>
    public virtual async Task<ResponseBase> AddBillPay(AccountTransactionSettings settings)
    {
      var addPaymentRequest = new SubmitPaymentRequest
      {
        Amount = settings.Amount,
        AccountId = (long)int.Parse(settings.SourceAccountId.ToString()),
        PayeeId = settings.DestinationAccountId,
        SchedulingInfo = new SchedulingInfo
        {
          StartDate = settings.ScheduleDate
        },
        Memo = _memo
      };
      
      ResponseBase response = await _accountService.SubmitBillPay(addPaymentRequest);
      return response;
    }

    /// <summary>
    /// A recurring request carries the frequency, a start date cut to midnight by .Date and a null
    /// EndDate, and leaves out the memo.
    /// </summary>
    public virtual async Task<ResponseBase> AddRecurringBillPay(AccountTransactionSettings settings)
    {
      var scheduleInfo = new SchedulingInfo
      {
        StartDate = settings.ScheduleDate.Date,
        EndDate = null,
        Frequency = settings.ScheduleFrequency
      };
      
      var addRecurringPaymentRequest = new SubmitPaymentRequest
      {
        Amount = settings.Amount,
        AccountId = (long)int.Parse(settings.SourceAccountId.ToString()),
        PayeeId = settings.DestinationAccountId,
        SchedulingInfo = scheduleInfo
      };
      
      ResponseBase response = await _accountService.SubmitBillPay(addRecurringPaymentRequest);
      return response;
    }
  }
}
