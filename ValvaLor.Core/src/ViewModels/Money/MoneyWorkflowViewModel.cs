/*
 * Base for money-transfer workflows that step through source account, destination account, amount
 * and schedule toward a review state. A subclass supplies the three account and amount
 * navigations, and this class handles schedule selection, step tracking and the start date.
 * InitializeStartDate loads the processing schedule and seeds the shared schedule and transaction
 * settings, which later steps update and which the bound display properties read. Prepare must run
 * before DestinationIsDefaulted, and AccountTransactionSettings must be assigned before
 * InitializeStartDate or NavigateToSchedule, because these dereference _parameter and
 * _accountTransactionSettings.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using ValvaLor.Api.Models;
using ValvaLor.Core.Helpers;
using MvvmCross.Commands;
using MvvmCross.Logging;
using MvvmCross.Navigation;
using ValvaLor.Api.Enums;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Models.Money;
using ValvaLor.Shared.Contracts.Data;
using ValvaLor.Core.ViewModels.Money.MoveMoney;
using ValvaLor.Core.ViewModels.Modals;

namespace ValvaLor.Core.ViewModels.Money
{
	public abstract class MoneyWorkflowViewModel : BaseViewModel<MoneyTransfer>
	{
		/// <summary>
		/// Keeps its previous value, or DateTime.MinValue if never set, whenever the schedule
		/// request does not return OK.
		/// </summary>
		protected DateTime initScheduleDate;
		protected MoneyTransfer _parameter;
		private readonly WorkFlowHelper _workflowHelper;
		private readonly IDialogs _userDialogs;
		protected IScheduleConfigSettings _scheduleConfigSettings;
		private string _scheduleDateDisplay;
		protected readonly IAccountModel _accountService;
		protected readonly bool _sourceVerifiedOnly;
		protected bool _destinationVerifiedOnly;
		protected readonly AccountType[] _sourceFilterType;
		protected AccountType[] _destinationFilterType;
		private readonly Config _config;
		/// <summary>
		/// Recorded by InitializeStartDate and used later to pick which schedule event
		/// NavigateToSchedule logs.
		/// </summary>
		private WorkFlowHelper.StartDateType _transactionType;
		private decimal _transferLimit;
		protected IAccountTransactionSettings _accountTransactionSettings;
		private TransferMoneyWorkflowStep _currentStep = TransferMoneyWorkflowStep.SourceAccount;
		private string _frequencyDescription = "";
		private bool _isFinished = false;
		/// <summary>
		/// Starts as null, so bindings can tell "not yet validated" apart from false.
		/// </summary>
		private bool? _isValid = null;

		public MoneyWorkflowViewModel(IScheduleConfigSettings scheduleConfigSettings,
        IAccountModel accountService,
        bool sourceVerifiedOnly, 
        bool destinationVerifiedOnly, 
        AccountType[] sourceFilterType, 
        AccountType[] destinationFilterType,
        IDialogs userDialogs,
        Config config)
        : base(null, false)
		{
			_scheduleConfigSettings = scheduleConfigSettings;
            _accountService = accountService;
            _workflowHelper = new WorkFlowHelper();
			_sourceVerifiedOnly = sourceVerifiedOnly;
			_destinationVerifiedOnly = destinationVerifiedOnly;
			_sourceFilterType = sourceFilterType;
			_destinationFilterType = destinationFilterType;
			_userDialogs = userDialogs;
			_config = config;
		}

        /// <summary>
        /// Used only when the server response gives no daily limit; subclasses may override it.
        /// </summary>
        public virtual decimal GetLocalTransferLimit()
        {
            return _config.Transfers.TransferLimit;
        }

        /// <summary>
        /// When the response is not OK, the transfer limit, start date and holidays are left
        /// unchanged, but the settings are still reset and the displays refreshed from the current
        /// initScheduleDate.
        /// </summary>
        public async Task InitializeStartDate(WorkFlowHelper.StartDateType startDateType)
        {
            _transactionType = startDateType;
            var responseSchedule = await _accountService.GetProcessingSchedule();
			if(responseSchedule?.StatusCode == System.Net.HttpStatusCode.OK)
			{
				// A null server limit falls back to the configured limit.
				TransferLimit = responseSchedule.ExternalTransferDailyLimit ?? GetLocalTransferLimit();

				switch(startDateType)
				{
					case WorkFlowHelper.StartDateType.ExternalTransfer:
                        initScheduleDate = responseSchedule.ExternalTransferStartDate.ToUniversalTime();
						break;
					case WorkFlowHelper.StartDateType.InternalTransfer:
                        initScheduleDate = DateTime.Today;
						break;
					case WorkFlowHelper.StartDateType.Payment:
                        initScheduleDate = responseSchedule.PaymentStartDate.ToUniversalTime();
						break;
					default:
						initScheduleDate = DateTime.Today;
						break;
				}

                // Holidays are assigned before Reset so the reset sees the server's holiday list.
                _scheduleConfigSettings.Holidays = responseSchedule.Holidays;
			}
			
            _scheduleConfigSettings.Reset(initScheduleDate);
            _accountTransactionSettings.ScheduleDate = initScheduleDate;
            // The frequency is read after Reset, so it reflects the reset state rather than any
            // earlier selection.
            _accountTransactionSettings.ScheduleFrequency = _scheduleConfigSettings.ScheduleFrequency;
            FrequencyDescription = _workflowHelper.ScheduleFrequencyDescripton(_scheduleConfigSettings, GetText);
            ScheduleDateDisplay = _workflowHelper.ScheduleDateDisplay(_accountTransactionSettings, GetText);
            // Notifies bindings because the settings object changed in place and its reference did
            // not.
            RaisePropertyChanged(nameof(AccountTransactionSettings));
		}

		public override void Prepare(MoneyTransfer parameter)
		{
			// Throws at once so later members can dereference _parameter without null checks.
			_parameter = parameter ?? throw new Exception("MoneyTransfer parameter can never be null");
		}

		#region Properties

		public decimal TransferLimit
		{
            get => _transferLimit;
            set => SetProperty(ref _transferLimit, value);
		}

		public TransferMoneyWorkflowStep CurrentStep
		{
            get => _currentStep;
            set => SetProperty(ref _currentStep, value);
		}

		public string FrequencyDescription
		{
			get => _frequencyDescription;
			set => SetProperty(ref _frequencyDescription, value);
		}

		public bool IsFinished
		{
            get => _isFinished;
            set => SetProperty(ref _isFinished, value);
		}

		public bool? IsValid
		{
            get => _isValid;
            set => SetProperty(ref _isValid, value);
		}

		public IAccountTransactionSettings AccountTransactionSettings
		{
            get => _accountTransactionSettings;
            set => SetProperty(ref _accountTransactionSettings, value);
		}

		/// <summary>
		/// Returns an empty string when there are no settings or the balance is exactly zero, so a
		/// zero balance shows blank rather than a formatted zero.
		/// </summary>
		public string SourceDisplayBalance
		{
            get
            {
				var displayBalance = "";

                if (_accountTransactionSettings != null)
				{
					if(_accountTransactionSettings.SourceAccountBalance != 0M)
					{
						displayBalance = _accountTransactionSettings.SourceAccountBalance.ToMoney();
					}
				}

                return displayBalance;
            }
		}

		public string ScheduleDateDisplay
		{
			get => _scheduleDateDisplay;
			set => this.SetProperty(ref _scheduleDateDisplay, value);
		}

		public string DestinationDisplayBalance
		{
            get
            {
				var displayBalance = "";

				if(_accountTransactionSettings != null)
				{
					// The comparison is case-insensitive, so "Choose" or "CHOOSE" also leaves the
					// balance blank while no real destination is picked.
					if (_accountTransactionSettings.DestinationAccountName.ToLower() != "choose")
					{
						displayBalance = _accountTransactionSettings.DestinationAccountBalance.ToMoney();
					}
				}

                return displayBalance;
            }
		}

		#endregion

		/// <summary>
		/// Maps a menu item's step to its display state. Once finished, every real item is
		/// ReadyForReview. Otherwise, with currentStep 2, item 2 is Selected, item 1 is Completed
		/// and item 3 is Disabled. An itemStep of -1 is Disabled in every case.
		/// </summary>
		public static MenuItemState WorkflowState(int currentStep, int itemStep, bool isFinished)
		{
			if (isFinished)
			{
				if (itemStep == -1)
					return MenuItemState.Disabled;
				else
					return MenuItemState.ReadyForReview;
			}
			else
			{
				var state = MenuItemState.Disabled;
				if (itemStep == -1)
				{
					state = MenuItemState.Disabled;
				}
				else if (currentStep == itemStep)
				{
					state = MenuItemState.Selected;
				}
				else if (currentStep > itemStep)
				{
					state = MenuItemState.Completed;
				}
				else
				{
					state = MenuItemState.Disabled;
				}

				return state;
			}
		}

		#region IMvxAsyncCommand

		private IMvxAsyncCommand<TransferMoneyWorkflowStep> _menuSelectCommand;
		/// <summary>
		/// Taps on disabled items do nothing, and enabled steps with no navigation case complete
		/// without navigating.
		/// </summary>
		public IMvxAsyncCommand<TransferMoneyWorkflowStep> MenuSelectCommand =>
            _menuSelectCommand ?? (_menuSelectCommand = new MvxAsyncCommand<TransferMoneyWorkflowStep>(workflow =>
			{
				MenuItemState state = WorkflowState((int)CurrentStep, (int)workflow, IsFinished);
				if (state != MenuItemState.Disabled) 
				{
					switch (workflow)
					{
						case TransferMoneyWorkflowStep.SourceAccount:
							return NavigateToSource();
						case TransferMoneyWorkflowStep.DestinationAccount:
							return NavigateToDestination();
						case TransferMoneyWorkflowStep.Amount:
							return NavigateToAmount();
						case TransferMoneyWorkflowStep.Schedule:
							return NavigateToSchedule();
						default:
							return Task.CompletedTask;
					}
				}

				return Task.CompletedTask;
            }));

		#endregion

		/// <summary>
		/// Awaits the result of the schedule selection screen. A null result, or one not marked
		/// Selected, leaves the schedule untouched. Exceptions thrown during navigation or the
		/// updates are caught and ignored, so the step stays where it was.
		/// </summary>
		private async Task NavigateToSchedule()
		{
			try
			{
				var scheduleConfigSettings = await this.NavigationService.Navigate<ScheduleDateSelectionViewModel, IScheduleConfigSettings, IScheduleConfigSettings>(_scheduleConfigSettings);
				if (scheduleConfigSettings != null)
				{
					// Replaces the stored settings with the returned object, so later visits start
					// from the user's last choice.
					_scheduleConfigSettings = scheduleConfigSettings;
					if (_scheduleConfigSettings.Selected)
					{
						FrequencyDescription = _workflowHelper.ScheduleFrequencyDescripton(_scheduleConfigSettings, GetText);
						_accountTransactionSettings.ScheduleDate = _scheduleConfigSettings.ScheduleDate.Value;
						_accountTransactionSettings.ScheduleFrequency = _scheduleConfigSettings.ScheduleFrequency;
						ScheduleDateDisplay = _workflowHelper.ScheduleDateDisplay(_accountTransactionSettings, GetText);
						RaisePropertyChanged(nameof(ScheduleDateDisplay));

						// If the workflow is already finished, ChangeStep turns this into
						// ReadyForReview instead of Completed.
						ChangeStep(TransferMoneyWorkflowStep.Completed);

                        switch (_transactionType)
						{
							case WorkFlowHelper.StartDateType.ExternalTransfer:
								LogCommand("externalAccountTransfer.setSchedule", null, FunctionalLoggingEventType.loaded);
								break;
							case WorkFlowHelper.StartDateType.InternalTransfer:
								LogCommand("internalAccountTransfer.setSchedule", null, FunctionalLoggingEventType.loaded);
								break;
							case WorkFlowHelper.StartDateType.Payment:
								LogCommand("billPay.setSchedule", null, FunctionalLoggingEventType.loaded);
								break;
							default:
								LogCommand("inboundExternalTransfer.setSchedule", null, FunctionalLoggingEventType.loaded);
								break;
						}

						// Runs after logging, so the review step and finished flag are set last.
						ChangeToFinished();
					}
				}
			}
			catch (Exception)
			{
			}
		}

        /// <summary>
        /// Once finished, any requested step becomes ReadyForReview. Before that, a workflow
        /// already at ReadyForReview ignores the request, which keeps account changes from leaving
        /// review. Bindings on AccountTransactionSettings are refreshed on every call, even when
        /// the step does not change.
        /// </summary>
        public void ChangeStep(TransferMoneyWorkflowStep newStep)
        {
            RaisePropertyChanged(nameof(AccountTransactionSettings));
            
            if (!IsFinished)
            {
                //Prevents overriding of changing account while in the review state
                if (CurrentStep != TransferMoneyWorkflowStep.ReadyForReview)
                {
                    CurrentStep = newStep;
                }
            }
            else
            {
                CurrentStep = TransferMoneyWorkflowStep.ReadyForReview;
            }
        }

		/// <summary>
		/// The step is set before IsFinished changes, so ChangeStep still sees the unfinished state
		/// and can move to ReadyForReview. With the base Validate, IsFinished always becomes true.
		/// </summary>
		public virtual void ChangeToFinished()
		{
			ChangeStep(TransferMoneyWorkflowStep.ReadyForReview);
			IsFinished = this.Validate();
		}

		protected abstract Task NavigateToSource();
		protected abstract Task NavigateToDestination();
		protected abstract Task NavigateToAmount();

		public virtual bool Validate()
		{
			return true;
		}

		public async Task<bool> SourceIsDefaulted()
		{
			// The result reports whether the helper could default the source account from accounts
			// filtered by the configured source types and verified-only flag.
			var filteredAccounts = await _accountService.GetAccounts(_sourceFilterType, true, false, false, true);
			var defaultIsSet = _workflowHelper.SourceDefaulted(filteredAccounts, _accountTransactionSettings, _sourceVerifiedOnly);
			return defaultIsSet;
		}

		public async Task<bool> DestinationIsDefaulted()
		{
			var filteredAccounts = await _accountService.GetAccounts(_destinationFilterType, true, false, false, true);

			var defaultIsSet = false;

			// When the caller did not ask for a default destination, the result is true only if a
			// destination id is already set, that is, nonzero.
			if (_parameter.DefaultTheDestination)
			{
				defaultIsSet = _workflowHelper.DestinationDefaulted(filteredAccounts, _accountTransactionSettings, _destinationVerifiedOnly);
			}
			else
			{
				if (_accountTransactionSettings.DestinationAccountId != 0)
				{
					defaultIsSet = true;
				}
			}

			return defaultIsSet;
		}
    }
}
