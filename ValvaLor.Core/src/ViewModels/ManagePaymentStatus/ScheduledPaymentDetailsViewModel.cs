/*
 * Shows one scheduled payment or transfer and lets the user cancel it. Prepare stores the model
 * and classifies it, which fills a code string, a title and the hold-up dialog texts. Each cancel
 * command sets the hold-up fields it needs and awaits CancelTransaction, which opens a
 * confirmation modal built from those shared fields and returns the user's choice. Only on a true
 * result does the command call the account model, then either go to a success screen or show and
 * log an error. Prepare must run before anything that reads PaymentDetail, because those members
 * do not check it for null.
 */
using ValvaLor.Api.Enums;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.ViewModels.Money.ManagePaymentStatus;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Models;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using ValvaLor.Core.ViewModels.Modals;
using ValvaLor.Shared.Contracts.Data;
using ValvaLor.Core.Models.Transactions;

namespace ValvaLor.Core.ViewModels.ManagePaymentStatus
{
    public class ScheduledPaymentDetailsViewModel : BaseViewModel<TransactionStatusModel>
	{
        /// <summary>
        /// Identifier passed to ShowError on the error path of every cancel command.
        /// </summary>
        protected override string CaptureId => "paymentsTransfers.showDetail";
        /// <summary>
        /// Set by GetTransactionType to "1" for a one-time payment, "2" for a recurring payment,
        /// "3" for a one-time transfer, "4" for a recurring transfer and "0" for anything else; it
        /// also backs the TransactionType property.
        /// </summary>
        public string transactionType;
        public string transactionTitleString;
        private readonly WorkFlowHelper _workflowHelper = new WorkFlowHelper();
        private readonly IAccountModel _accountService;
        private readonly IDialogs _userDialogs;
        /// <summary>
        /// Shared dialog state read by CancelTransaction. Heading and the negative button are set
        /// once in GetTransactionType. The payment commands overwrite Title, Description and
        /// PositiveButton before each confirmation.
        /// </summary>
        public string HoldUpTitle;
        public string HoldUpHeading;
        public string HoldUpDescription;
        public string HoldUpPositiveButton;
        public string HoldUpNegavtiveButton;

        /// <summary>
        /// Formatting is delegated to WorkFlowHelper, using the transaction date, the text lookup
        /// and the numeric frequency.
        /// </summary>
        public string PaymentFrequency => _workflowHelper.RecurringType(PaymentDetail.TransactionDate, GetText, PaymentDetail.Frequency);
        public string TransactionTitle => transactionTitleString;
        /// <summary>
        /// Loan payments and anything that is not a transfer show the destination account name.
        /// Transfers get a localized prefix, and external transfers name the source account
        /// instead. For example, an external transfer from "Savings" yields the TransferFromPrefix
        /// text, a space, then "Savings".
        /// </summary>
        public string TransactionHeader
        {
            get
            {
                if (PaymentDetail.IsLoanPayment)
                    return PaymentDetail.ToAccountName;
                else if (PaymentDetail.IsTransfer)
                {
                    if (PaymentDetail.IsExernal)
                        return GetText("TransferFromPrefix") + " " + PaymentDetail.FromAccountName;
                    else
                        return GetText("TransferToPrefix") + " " + PaymentDetail.ToAccountName;
                }
                else
                    return PaymentDetail.ToAccountName;
            }
        }


        private TransactionStatusModel _paymentDetail;
        /// <summary>
        /// SetProperty raises change notification for bindings. The computed properties above read
        /// this value directly.
        /// </summary>
        public TransactionStatusModel PaymentDetail
        {
            get => _paymentDetail;
            set => SetProperty(ref _paymentDetail, value);
        }

        public ScheduledPaymentDetailsViewModel(IAccountModel accountService, IDialogs userDialogs) : base(null, false)
        {
            _accountService = accountService;
            _userDialogs = userDialogs;
        }

        /// <summary>
        /// The assignment must come first, because GetTransactionType reads PaymentDetail.
        /// </summary>
        public override void Prepare(TransactionStatusModel parameter)
        {
            PaymentDetail = parameter;
            GetTransactionType();
        }

        /// <summary>
        /// Matching uses case-sensitive substrings, so only "Payment"/"payment" and
        /// "Transfer"/"transfer" are recognised. A value such as "PAYMENT" falls through to the
        /// last branch. The payment test runs first, so a type containing both words counts as a
        /// payment. A Frequency above zero marks a recurring item; zero or below is one-time.
        /// </summary>
        public void GetTransactionType()
        {
            HoldUpHeading = GetText("HoldUpHeading");
            HoldUpNegavtiveButton = GetText("HoldUpNegativeButton");

            // For example, "ScheduledPayment" with Frequency 0 gets the PaymentTitle text and code
            // "1". The payment branch sets no hold-up title or description, because the payment
            // commands set their own.
            if (PaymentDetail.TransactionType.Contains("Payment") || PaymentDetail.TransactionType.Contains("payment"))
            {
                transactionTitleString = GetText("PaymentTitle");

                if (PaymentDetail.Frequency > 0)
                {
                    transactionType = "2";
                }
                else
                {
                    transactionType = "1";
                }
            }
            else if (PaymentDetail.TransactionType.Contains("Transfer") || PaymentDetail.TransactionType.Contains("transfer"))
            {
                transactionTitleString = GetText("TransferTitle");

                // Only the transfer and fallback branches fill Title, Description and
                // PositiveButton here. CancelTransferCommand relies on these values.
                if (PaymentDetail.Frequency > 0)
                {
                    transactionType = "4";
                    HoldUpTitle = GetText("HoldUpPaymentRecurringTransferTitle");
                    HoldUpDescription = GetText("HoldUpPaymentRecurringTransferDescription");
                    HoldUpPositiveButton = GetText("HoldUpRecurringTrasnferPositiveButton");
                }
                else
                {
                    transactionType = "3";
                    HoldUpTitle = GetText("HoldUpPaymentTransferTitle");
                    HoldUpDescription = GetText("HoldUpTranferDescription");
                    HoldUpPositiveButton = GetText("HoldUpTransferPositiveButton");
                }
            }
            else
            {
                transactionTitleString = GetText("HoldUpTransactionTitle");
                transactionType = "0";
                HoldUpTitle = GetText("HoldUpPaymentTransaction");
                HoldUpDescription = GetText("HoldUpTransactionDescription");
                HoldUpPositiveButton = GetText("HoldUpTrasnactionPositiveButton");
            }
        }

        public string TransactionType
        {
            get => transactionType;
            set => SetProperty(ref transactionType, value);
        }

        /// <summary>
        /// Navigates to the hold-up modal with the current HoldUp* values and returns the bool the
        /// modal produces. The commands proceed only when it is true.
        /// </summary>
        public virtual async Task<bool> CancelTransaction()
        {
            var shouldCancelPayments = await NavigationService.Navigate<CancelTransactionHoldUpViewModel, ICancelTransactionHoldUpSettings, bool>(
                                             new CancelTransactionHoldUpSettings
                                             {
                                                 Title = HoldUpTitle,
                                                 Heading = HoldUpHeading,
                                                 Description = HoldUpDescription,
                                                 PositiveButton = HoldUpPositiveButton,
                                                 NegativeButton = HoldUpNegavtiveButton
                                             });
            return shouldCancelPayments;
        }

        /// <summary>
        /// Created lazily on first access and then reused, so every binding shares one command
        /// instance.
        /// </summary>
        private IMvxAsyncCommand _cancelPaymentCommand;
        public IMvxAsyncCommand CancelPaymentCommand =>
            _cancelPaymentCommand ?? (_cancelPaymentCommand = new MvxAsyncCommand(async () =>
            {
                // These overwrite any transfer texts set by GetTransactionType, so the
                // confirmation describes a single payment. A loan payment gets its own
                // description.
                HoldUpTitle = GetText("HoldUpPaymentTitle");
                if (PaymentDetail.IsLoanPayment)
                    HoldUpDescription = GetText("HoldUpOneTimeLoanPaymentDescription");
                else
                    HoldUpDescription = GetText("HoldUpPaymentDescription");
                HoldUpPositiveButton = GetText("HoldUpPaymentPositiveButton");

                var cancelTransaction = await CancelTransaction();

                // If the user declines, nothing is sent to the account model.
                if (!cancelTransaction)
                {
                    return;
                }

                // A single occurrence is removed by TransactionId. A null response compares
                // unequal to OK and so takes the error branch.
                var cancelPaymentResponse = await _accountService.DeletePayment(PaymentDetail.TransactionId);

                if (cancelPaymentResponse?.StatusCode == HttpStatusCode.OK)
                {
                    LogCommand("paymentsTransfers.cancelSinglePayment", null, FunctionalLoggingEventType.completed);

                    await NavigationService.Navigate<CancelPaymentSuccessViewModel, ICancelPaymentSuccessSettings>(
                        new CancelPaymentSuccessSettings
                        {
                            Title = GetText("PaymentCancelTitle"),
                            Heading = GetText("TransactionCancelLabel"),
                            TransactionDescription1 = GetText("PaymentCancelDetails"),
                            ReturnButtonText = GetText("CancelTransactionSuccessButton"),
                            CallingViewModel = typeof(ScheduledPaymentDetailsViewModel)
                        });
                }
                else
                {
                    // The response, possibly null, is passed to ShowError with the single-payment
                    // error type. The log entry carries the response message, or null.
                    await _logService.ShowError(this, CaptureId, cancelPaymentResponse, ErrorType.ScheduledPaymentDetails_CancelPayment);

                    LogCommand("paymentsTransfers.cancelSinglePayment.error", cancelPaymentResponse?.Message, FunctionalLoggingEventType.failed);
                }
            }));

        private IMvxAsyncCommand _cancelAllFuturePaymentsCommand;
        public IMvxAsyncCommand CancelAllFuturePaymentsCommand =>
            _cancelAllFuturePaymentsCommand ?? (_cancelAllFuturePaymentsCommand = new MvxAsyncCommand(async () =>
            {
                // Loan and non-loan recurring items get separate confirmation texts. Heading and
                // the negative button keep the values from GetTransactionType.
                if (PaymentDetail.IsLoanPayment)
                {
                    HoldUpTitle = GetText("HoldUpRecurringLoanPaymentTitle");
                    HoldUpDescription = GetText("HoldUpRecurringLoanPaymentDescription");
                    HoldUpPositiveButton = GetText("HoldUpRecurringLoanPaymentPositiveButton");
                }
                else
                {
                    HoldUpTitle = GetText("HoldUpRecurringPaymentTitle");
                    HoldUpDescription = GetText("HoldUpRecurringPaymentDescription");
                    HoldUpPositiveButton = GetText("HoldUpRecurringPaymentPositiveButton");
                }

                var cancelTransaction = await CancelTransaction();

                if (!cancelTransaction)
                {
                    return;
                }

                // The recurring series is identified by ReferenceNumber converted to a long, not
                // by the TransactionId that the single-payment cancel uses.
                var cancelRecurringPaymentResponse = await _accountService.PayeeCancelRecurring(Convert.ToInt64(PaymentDetail.ReferenceNumber));

                if (cancelRecurringPaymentResponse?.StatusCode == HttpStatusCode.OK)
                {
                    LogCommand("paymentsTransfers.cancelFuturePayments", null, FunctionalLoggingEventType.completed);

                    // Account data is reloaded after a successful series cancellation and before
                    // the success screen opens.
                    await _accountService.GetAccounts(null, false, false, false, true);

                    await NavigationService.Navigate<CancelPaymentSuccessViewModel, ICancelPaymentSuccessSettings>(
                        new CancelPaymentSuccessSettings
                        {
                            Title = GetText("PaymentRecurringCancelTitle"),
                            Heading = GetText("TransactionCancelLabel"),
                            TransactionDescription1 = GetText("PaymentRecurringDetails"),
                            ReturnButtonText = GetText("CancelTransactionSuccessButton"),
                            CallingViewModel = typeof(ScheduledPaymentDetailsViewModel)
                        });
                }
                else
                {
                    // The message text is built separately for the functional log. ShowError
                    // receives the raw response and the same error type.
                    var message = ErrorMessageHandler.GenerateErrorMessage(_textProvider, cancelRecurringPaymentResponse, ErrorType.ScheduledPaymentDetails_CancelRecurringPayment);
                    await _logService.ShowError(this, CaptureId, cancelRecurringPaymentResponse, ErrorType.ScheduledPaymentDetails_CancelRecurringPayment);
                    LogCommand("paymentsTransfers.cancelSinglePayment.error", message, FunctionalLoggingEventType.failed); 
                }
            }));

        private IMvxAsyncCommand _cancelTransferCommand;
        public IMvxAsyncCommand CancelTransferCommand =>
            _cancelTransferCommand ?? (_cancelTransferCommand = new MvxAsyncCommand(async () =>
            {
                // This command sets no hold-up fields, so the modal shows the transfer texts from
                // GetTransactionType. If a payment command ran earlier on this instance, the modal
                // shows the texts it left instead.
                var shouldProceed = await CancelTransaction();

                if (shouldProceed)
                {
                    // Arguments go in the order destination id, source id, transfer id. Each is
                    // read with .Value, which throws InvalidOperationException when that nullable
                    // id has no value.
                    var cancelScheduledTransactionResponse =
                        await _accountService.CancelExternalTransfer(PaymentDetail.ToAccountId.Value, PaymentDetail.FromAccountId.Value,
                            PaymentDetail.AccountTransferId.Value);

                    // Success requires both this response code and HTTP OK. An OK response
                    // carrying any other code, or a null response, goes to the error branch.
                    if (cancelScheduledTransactionResponse?.Code == 51008 &&
                        cancelScheduledTransactionResponse?.StatusCode == HttpStatusCode.OK)
                    {
                        // On success the same event name as the failure log is recorded, but with
                        // no message and the completed type.
                        LogCommand("paymentsTransfers.cancelScheduledTransaction", null, FunctionalLoggingEventType.completed);

                        await NavigationService.Navigate<CancelPaymentSuccessViewModel, ICancelPaymentSuccessSettings>(
                            new CancelPaymentSuccessSettings
                            {
                                Title = GetText("TransferCancelTitle"),
                                Heading = GetText("TransactionCancelLabel"),
                                TransactionDescription1 = GetText("TransferCancelDetails"),
                                ReturnButtonText = GetText("CancelTransactionSuccessButton"),
                                CallingViewModel = typeof(ScheduledPaymentDetailsViewModel)
                            });
                    }
                    else
                    {
                        // The error message text is built for the log entry, while ShowError gets
                        // the raw response. If the user declined, none of this block runs and the
                        // command ends silently.
                        var message = ErrorMessageHandler.GenerateErrorMessage(_textProvider, cancelScheduledTransactionResponse, ErrorType.ScheduledPaymentDetails_CancelTransfer);

                        await _logService.ShowError(this, CaptureId, cancelScheduledTransactionResponse, ErrorType.ScheduledPaymentDetails_CancelTransfer);

                        LogCommand("paymentsTransfers.cancelScheduledTransaction", message, FunctionalLoggingEventType.failed);
                    }
                }
            }));
    }
}
