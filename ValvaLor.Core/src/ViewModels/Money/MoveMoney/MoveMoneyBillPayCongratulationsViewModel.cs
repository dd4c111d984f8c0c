/*
 * Shows the confirmation screen after a bill payment is submitted. Prepare unpacks the transaction
 * settings and payee from the navigation tuple and fills the bound texts at once. Initialize then
 * fetches the processing schedule, stores its holidays, and rebuilds the delivery message with
 * them before logging the completion event. Prepare must run before Initialize, because Initialize
 * reads the stored transaction. The back command leaves the flow for the payment status screen
 * instead of returning to the previous page.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using ValvaLor.Api.Models;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.ViewModels.Dashboard;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.Presenters.Hints;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Shared.Contracts.Data;
using ValvaLor.Core.ViewModels.Money.ManagePaymentStatus;
using ValvaLor.Core.ViewModels.MoveMoney;

namespace ValvaLor.Core.ViewModels.Money.MoveMoney
{
	/// <summary>
	/// Bill-pay confirmation screen built from the submitted transaction settings and payee.
	/// </summary>
	public class MoveMoneyBillPayCongratulationsViewModel : BaseViewModel<(IAccountTransactionSettings, Payee)>
    {
		private readonly WorkFlowHelper _workflowHelper;
		/// <summary>
		/// Stays null until Initialize sets it, so the delivery message built in Prepare receives
		/// whatever this field holds at that point.
		/// </summary>
		private IEnumerable<DateTime> _holidays;
        readonly IAccountModel _accountService;

        protected override string CaptureId
        {
            get { return string.Empty; }
        }

        public MoveMoneyBillPayCongratulationsViewModel(IMvxNavigationService navigationService, IAccountModel accountService) : base(null, false)
		{
			_accountService = accountService;
			_workflowHelper = new WorkFlowHelper();
		}

		/// <summary>
		/// Set only in Prepare; Initialize dereferences it when the schedule response is non-null,
		/// so a missing Prepare call would throw there.
		/// </summary>
		private IAccountTransactionSettings _transaction;
		private Payee _payee;
		private IMvxAsyncCommand _backCommand;

        decimal _amount;
		public decimal Amount
		{
			get => _amount;
			set => this.SetProperty(ref _amount, value);
		}

        string _descriptionText;
		public string DescriptionText
		{
			get => _descriptionText;
			set => this.SetProperty(ref _descriptionText, value);
		}

        string _description2Text;
		public string Description2Text
		{
			get => _description2Text;
			set => this.SetProperty(ref _description2Text, value);
		}

        string _memo;
		public string Memo
		{
            get => _memo; 
            set => SetProperty(ref _memo, value);
		}

        /// <summary>
        /// Initialize runs after Prepare, so the delivery message built in Prepare is rebuilt
        /// here once holidays are fetched.
        /// </summary>
        public override async Task Initialize()
		{
			await base.Initialize();

            var holidays = await _accountService.GetProcessingSchedule();

            // A null response just leaves holidays unset; the status code is not checked here.
            if (holidays != null)
            {
                _holidays = holidays.Holidays;
                Description2Text = _workflowHelper.DeliveryMessage(_transaction.ScheduleDate, _payee, _holidays, GetText);
            }

            LogCommand("billPay.complete", null, FunctionalLoggingEventType.completed);
		}

        public override void Prepare((IAccountTransactionSettings, Payee) parameter)
        {
            // Item1 is dereferenced in the following lines without a check, so a null transaction
            // throws here in Prepare.
            _transaction = parameter.Item1;
            _payee = parameter.Item2;
            // The localized "DescLabel" format receives the amount formatted as money as argument
            // 0 and the destination account name as argument 1.
            DescriptionText = string.Format(GetText("DescLabel"), _transaction.Amount.ToMoney(), _transaction.DestinationAccountName); 
            Description2Text = _workflowHelper.DeliveryMessage(_transaction.ScheduleDate, _payee, _holidays, GetText);
            // Amount keeps the raw decimal for binding, separate from the formatted copy used in
            // DescriptionText.
            Amount = _transaction.Amount;
            Memo = _transaction.Memo;
        }

        /// <summary>
        /// Removes the workflow and quick-action pages so back from the status screen cannot return
        /// into a finished bill pay.
        /// </summary>
        public override IMvxAsyncCommand BackCommand =>
			_backCommand ?? (_backCommand = new MvxAsyncCommand(async () =>
                {
                    NavigationService.RemovePreviousPage(typeof(MoveMoneyBillPayWorkflowViewModel));
                    NavigationService.RemovePreviousPage(typeof(QuickActionsViewModel));
                    // Opens the status screen on the Scheduled tab and marks it as following a
                    // completed bill payment.
                    await NavigationService.Navigate<ManagePaymentStatusViewModel, ManagePaymentContainer>(new ManagePaymentContainer() 
                    {
                        Tab = ManageStatusTab.Scheduled,
                        TransactionTypeCompleted = TransactionCompletedType.BillPayCompleted
                    });
                }));
	}
}
