/*
 * Shows the confirmation after a payee is added, built from the account and payee container that
 * Prepare receives. The payee service's IsBillPayWorkflow flag picks the button labels and the
 * path the make-payment command takes. Outside a bill pay workflow, it clears the service's payee,
 * unwinds the add-payee pages and opens a new bill pay workflow with the account as source. Inside
 * one, it stores the payee on the service and unwinds back into the running workflow. The close
 * command only unwinds to the payee list.
 */
using System;
using System.Threading.Tasks;
using ValvaLor.Api.Models;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Models.Money;
using ValvaLor.Core.ViewModels.Money;
using ValvaLor.Core.ViewModels.Modals;
using ValvaLor.Core.ViewModels.MoveMoney;
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.Money.ManageAccounts
{
    public class PayeeAddedCongratulationsViewModel : BaseViewModel<AccountPayeeContainer>
    {
        public Payee _payee;
        public Account _account;
        string _detailText;

        IPayeeService _payeeService;

        protected override string CaptureId => string.Empty;

        public string LangReturnToList => GetText("PayeeAddedCongratulationsPayeeListButton");
        public string LangContinuePayment => GetText("ContinuePayment");
        
        string _continueButtonText;
        public string ContinueButtonText
        {
            get => _continueButtonText;
            set => SetProperty(ref _continueButtonText, value, nameof(ContinueButtonText));
        }

        string _payeeAddedCongratulationsMakePaymentButton;
        public string PayeeAddedCongratulationsMakePaymentButton
        {
            get => _payeeAddedCongratulationsMakePaymentButton;
            set => SetProperty(ref _payeeAddedCongratulationsMakePaymentButton, value, nameof(PayeeAddedCongratulationsMakePaymentButton));
        }

        public PayeeAddedCongratulationsViewModel(IPayeeService payeeService) : base()
        {
            _payeeService = payeeService;
        }

        /// <summary>
        /// The parameter and its Payee must be non-null, because both are dereferenced here and
        /// when DetailText is built.
        /// </summary>
        public override void Prepare(AccountPayeeContainer parameter)
        {
            _payee = parameter.Payee;
            _account = parameter.Account;

            // The same flag decides both labels. In a bill pay workflow this gives
            // "ContinuePayment" and the use-payment text, and otherwise it gives the
            // return-to-list and make-payment texts.
            ContinueButtonText = _payeeService.IsBillPayWorkflow ? LangContinuePayment : LangReturnToList;
            PayeeAddedCongratulationsMakePaymentButton = _payeeService.IsBillPayWorkflow ? GetText("PayeeAddedCongratulationsUsePaymentButton")
                : GetText("PayeeAddedCongratulationsMakePaymentButton");
            DetailText = _payee.PayeeName + " " + GetText("PayeeAddedCongratulationsDetailLabel");
        }

        public string DetailText
        {
            get => _detailText;
            private set => SetProperty(ref _detailText, value, nameof(DetailText));
        }
        
        IMvxAsyncCommand _makePaymentCommand;
        /// <summary>
        /// The command branches on the service flag at execution time, not on the value seen in
        /// Prepare, so a flag that changes in between decides the path.
        /// </summary>
        public IMvxAsyncCommand MakePaymentCommand => _makePaymentCommand ?? (_makePaymentCommand = 
            new MvxAsyncCommand(async () =>
            {
                if (!_payeeService.IsBillPayWorkflow)
                    await MakePaymentInNewWorkflow();
                else
                    await MakePaymentFromExistingWorkflow();
            }));

        public virtual async Task MakePaymentInNewWorkflow()
        {
            // Clearing the service's payee comes first, so the new workflow receives the payee
            // only through BillPayWorkflowModel.
            _payeeService.Payee = null;
            await ReturnToPayeeList();
            // This runs after ReturnToPayeeList has closed this page, so the new workflow is
            // pushed on top of the page left under the removed add-payee chain.
            await NavigationService.Navigate<MoveMoneyBillPayWorkflowViewModel, BillPayWorkflowModel>(new BillPayWorkflowModel { Source = _account, Payee = _payee });
        }
        
        public virtual async Task MakePaymentFromExistingWorkflow()
        {
            // Setting the payee on the service before closing hands it to the workflow this screen
            // returns to.
            _payeeService.Payee = _payee;
            await ReturnToPaymentWorkflow();
        }

        IMvxAsyncCommand _closeCommand;
        public IMvxAsyncCommand CloseCommand => _closeCommand ?? (_closeCommand = 
            new MvxAsyncCommand(async () =>
            {
                await ReturnToPayeeList();
            }));

        /// <summary>
        /// All the named pages are removed before Close, so closing this page lands beneath the
        /// whole add-payee chain, including the payee tab page.
        /// </summary>
        public virtual async Task ReturnToPayeeList()
        {
            NavigationService.RemovePreviousPage(typeof(PayeeDetailsViewModel));
            NavigationService.RemovePreviousPage(typeof(AddVerifiedPayeeAddressViewModel));
            NavigationService.RemovePreviousPage(typeof(AddVerifiedPayeeViewModel));
            NavigationService.RemovePreviousPage(typeof(AddPayeeViewModel));
            NavigationService.RemovePreviousPage(typeof(PayeesTabViewModel));
            await NavigationService.Close();
        }

        /// <summary>
        /// This also removes the payee selection page, which the payee-list path keeps, so Close
        /// returns to the page before selection in the payment workflow.
        /// </summary>
        public virtual async Task ReturnToPaymentWorkflow()
        {
            NavigationService.RemovePreviousPage(typeof(AddVerifiedPayeeAddressViewModel));
            NavigationService.RemovePreviousPage(typeof(AddVerifiedPayeeViewModel));
            NavigationService.RemovePreviousPage(typeof(PayeeDetailsViewModel));
            NavigationService.RemovePreviousPage(typeof(AddPayeeViewModel));
            NavigationService.RemovePreviousPage(typeof(PayeesTabViewModel));
            NavigationService.RemovePreviousPage(typeof(PayeeSelectionViewModel));
            await NavigationService.Close();
        }
    }
}
