/*
 * Base view model for money-movement workflows, built around a workflow model of type TParameter
 * that Prepare stores as Model. ConfigureWorkflowDefaults clamps the amount, then fills in the
 * source account and the schedule at the same time. SelectAmountCommand opens an amount picker,
 * writes back a changed amount and sets _hasChanged. BackCommand reads that flag: with no change
 * it navigates back normally, otherwise it opens a cancel confirmation.
 */
using System;
using Xamarin.Forms;
using MvvmCross.Commands;
using System.Linq;
using ValvaLor.Core.Models.Money;
using System.Threading.Tasks;
using ValvaLor.Api.Models;
using ValvaLor.Core.Helpers;
using ValvaLor.Api.Responses;
using ValvaLor.Api.Enums;
using System.Net;
using ValvaLor.Core.Models.Modals;
using ValvaLor.Core.ViewModels.Modals;
using ValvaLor.Core.Models;
using ValvaLor.Core.ViewModels.Signup;
using ValvaLor.Core.ViewModels.Dashboard;
using ValvaLor.Core.Interfaces.ModelLayer;

namespace ValvaLor.Core.ViewModels.MoveMoney
{
    public class BaseWorkflowViewModel<TParameter> : BaseViewModel<TParameter> where TParameter : BaseWorkflowModel
    {
        protected readonly IDialogs _userDialogs;
        protected readonly IAccountModel _accountService;
        protected readonly WorkFlowHelper _workflowHelper;
        /// <summary>
        /// Only SelectAmountCommand sets this here, and nothing here clears it; BackCommand uses it
        /// to decide whether to ask for cancel confirmation.
        /// </summary>
        protected bool _hasChanged;
        protected string _amountTitle;
        protected Type _callingViewModelType;
        protected Payee _payee;
        protected bool _oneTimeLoanPaymentAccessible;
        protected ScheduleConfigSettings _scheduleConfigSettings;

        #region Public Properties
        private TParameter _model;
        public virtual TParameter Model
        {
            get { return _model; }
            set
            {
                SetProperty(ref _model, value);
            }
        }
        #endregion

        public BaseWorkflowViewModel(IDialogs userDialogs, IAccountModel accountService) : base(null, false)
        {
            _workflowHelper = new WorkFlowHelper();
            _userDialogs = userDialogs;
            _accountService = accountService;
        }

        protected override string CaptureId => string.Empty;

        public override void Prepare(TParameter parameter)
        {
            Model = parameter;
        }

        #region Commands
        private IMvxCommand _selectAmountCommand;
        /// <summary>
        /// The command is created once on first access; it can run only while
        /// Model.EnableAmountStep is true.
        /// </summary>
        public virtual IMvxCommand SelectAmountCommand => _selectAmountCommand ?? (_selectAmountCommand = new MvxAsyncCommand(async () =>
        {
            var transactionMax = 10000;
            // Available balance is passed only for checking sources; any other account type sends
            // null.
            var amountModel = new AmountSelectionModel
            {
                Title = _amountTitle,
                PreviouslySelectedAmount = Model.Amount,
                AvailableBalance = Model.Source.Type == AccountType.Checking ? Model.Source.AvailableBalance : (decimal?)null,
                AmountLimit = transactionMax
            };

            var amount = await NavigationService.Navigate<AmountSelectionViewModel, AmountSelectionModel, decimal>(amountModel);

            // An unchanged amount or a result of -1 leaves Model.Amount and _hasChanged as they
            // are.
            if (amount != Model.Amount && amount != new decimal(-1))
            {
                DefaultAmount(amount);
                _hasChanged = true;
            }

            // This runs after every amount selection, including unchanged or -1 results.
            CheckCompletedAmount();

        }, () => Model.EnableAmountStep));
        #endregion

        #region Helpers
        /// <summary>
        /// Hook for subclasses; it does nothing in this class.
        /// </summary>
        protected virtual void CheckCompletedAmount()
        {

        }

        /// <summary>
        /// Negative amounts are clamped, so -5 stores 0 and 12.50 stores 12.50.
        /// </summary>
        public void DefaultAmount(decimal amount = 0)
        {
            if (amount < 0)
                amount = 0;

            Model.Amount = amount;
        }

        public virtual async Task<bool> ValidateTransactionRequest(AccountTransactionSettings settings)
        {
            return await ModalHelper.TransactionIsValid(settings, true, true, false, true, true, true, new decimal(10000));
        }

        public virtual Task ConfigureWorkflowDefaults()
        {
            // This runs synchronously before either async default starts, so Model.Amount is never
            // negative while they run.
            DefaultAmount(Model.Amount);

            // Both tasks are started before anything awaits them, so the account and schedule
            // lookups run concurrently; WhenAll completes once both have finished.
            var defaultAccount = DefaultSource();
            var defaultSchedule = DefaultScheduleDate();

            return Task.WhenAll(defaultAccount, defaultSchedule);
        }

        protected async Task DefaultSource()
        {
            // An existing source is kept. A source is picked only when exactly one checking
            // account is Active, Inactive or AccessRestricted, so two qualifying accounts leave it
            // unset.
            if (Model.Source != null)
                return;

            var accounts = await _accountService.GetAccounts(WorkFlowHelper.InternalAccountsFilter);

            if (accounts != null)
            {
                var checkingAccounts = accounts.CheckingAccounts.Where(s => s.Status == AccountStatus.Active || s.Status == AccountStatus.Inactive || s.Status == AccountStatus.AccessRestricted);

                if (checkingAccounts?.Count() == 1)
                    Model.Source = checkingAccounts.First();
            }
        }

        protected async Task DefaultScheduleDate(bool lazyLoad = false)
        {
            var schedulingResponse = await _accountService.GetProcessingSchedule();

            // The earliest and scheduled dates both come from PaymentStartDate converted to UTC,
            // with a one-time frequency.
            if (schedulingResponse != null && schedulingResponse.StatusCode == HttpStatusCode.OK)
            {
                var scheduleConfig = new ScheduleConfigSettings
                {
                    Holidays = schedulingResponse.Holidays,
                    EarliestDate = schedulingResponse.PaymentStartDate.ToUniversalTime(),
                    ScheduleDate = schedulingResponse.PaymentStartDate.ToUniversalTime(),
                    ScheduleFrequency = Frequency.Onetime
                };

                // With lazyLoad the schedule is only cached in _scheduleConfigSettings, and
                // Model.Schedule and its description are left unchanged.
                if (!lazyLoad)
                {
                    Model.Schedule = scheduleConfig;

                    Model.FrequencyDescription = _workflowHelper.ScheduleFrequencyDescripton(Model.Schedule, GetText);
                } 
                else
                {
                    _scheduleConfigSettings = scheduleConfig;
                }

                _oneTimeLoanPaymentAccessible = schedulingResponse.OneTimeLoanPaymentAccessible;
            }
            else
            {
                // A null or non-OK response shows a workflow error and then navigates back to
                // RootTabbedViewModel.
                await _logService.ShowError(this, CaptureId, schedulingResponse, ErrorType.Workflow_GetProcessingSchedule);

                await NavigationService.BackNavigate<RootTabbedViewModel>();
            }
        }

        /// <summary>
        /// VMToClose uses the runtime type, so each subclass passes its own type to the
        /// confirmation screen.
        /// </summary>
        public virtual MoneyCancelConfirmModel GetMoneyCancelConfirmModel()
        {
            return new MoneyCancelConfirmModel()
            {
                Title = GetText("CancelTitle"),
                ButtonText = GetText("CancelActionText"),
                Description = GetText("CancelDescription"),
                VMToClose = GetType()
            };
        }
        #endregion

        private IMvxAsyncCommand _backCommand;
        public override IMvxAsyncCommand BackCommand
        {
            get
            {
                return _backCommand ?? (_backCommand = new MvxAsyncCommand(async () =>
                {
                    // Without an amount change the base back behaviour runs. Otherwise the
                    // confirmation view model is opened and this view model stays open.
                    if (!_hasChanged)
                    {
                        await base.BackCommand.ExecuteAsync();
                        return;
                    }
                    await NavigationService.Navigate<MoneyCancelConfirmViewModel, MoneyCancelConfirmModel>(GetMoneyCancelConfirmModel());
                }));
            }
        }
    }
}
