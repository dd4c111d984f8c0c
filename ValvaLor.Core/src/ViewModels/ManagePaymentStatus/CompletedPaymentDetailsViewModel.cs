/*
 * Shows the details of one completed payment that navigation passes in. Prepare stores the
 * TransactionStatusModel in PaymentDetail, and the header and frequency texts are computed from it
 * each time they are read, so PaymentDetail must be set before any binding reads them.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Models.Transactions;
using MvvmCross.Commands;
using MvvmCross.Navigation;

namespace ValvaLor.Core.ViewModels.ManagePaymentStatus
{
    public class CompletedPaymentDetailsViewModel : BaseViewModel<TransactionStatusModel>
    {
        private WorkFlowHelper _workflowHelper;

        private TransactionStatusModel _paymentDetail;

        public string PaymentNote { get; set; }
        public string TransactionTitle => GetText("PaymentDetailsTitle");
        /// <summary>
        /// The helper builds the recurrence text from the transaction date, the text lookup and the
        /// frequency, so it needs a non-null PaymentDetail.
        /// </summary>
        public string TransactionFrequency => _workflowHelper.RecurringType(PaymentDetail.TransactionDate, GetText, PaymentDetail.Frequency);

        public string TransactionHeader 
        {
            get
            {
              // Loan payments and non-transfers show the destination account name. External
              // transfers show the source name after the "from" prefix, and other transfers show
              // the destination name after the "to" prefix.
              if (PaymentDetail.IsLoanPayment) return PaymentDetail.ToAccountName;
              else if (PaymentDetail.IsTransfer) //check if it's an external transfer
              {
                if (PaymentDetail.IsExernal) return GetText("TransferFromPrefix") + " " + PaymentDetail.FromAccountName;
                else
                {//otherwise it must be an internal transfer
                  if (PaymentDetail.IsLoanPayment) return PaymentDetail.ToAccountName;
                  else return GetText("TransferToPrefix") + " " + PaymentDetail.ToAccountName;
                }
              }
              else return PaymentDetail.ToAccountName;
            }
        }

        protected override string CaptureId => string.Empty;

        public TransactionStatusModel PaymentDetail
        {
            get => _paymentDetail;
            // SetProperty raises the change notification, so bound header and frequency texts can
            // refresh.
            set => SetProperty(ref _paymentDetail, value);
        }

        public CompletedPaymentDetailsViewModel()
        : base()
        {
            _workflowHelper = new WorkFlowHelper();
        }

        public override void Prepare(TransactionStatusModel parameter)
        {
            PaymentDetail = parameter;
        }
    }
}
