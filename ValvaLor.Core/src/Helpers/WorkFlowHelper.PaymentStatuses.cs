/*
 * Builds the status rows for one selected account, either scheduled or past, from four sources
 * fetched through accountService: cleared transfers together with disbursements, cleared checks,
 * bill payments, and loan payments. The accounts are fetched once at the start, and each row's
 * transfer or payment account ids are resolved against them. Each source is filtered and turned
 * into a TransferGroupViewModel. All rows go into one list, which is sorted newest first at the
 * end. Most service calls block through RunSync, while payment detail lookups and error logging
 * are awaited. A bill payment is skipped when its transfer id already sits in a row typed with the
 * payee text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using ValvaLor.Api.Enums;
using ValvaLor.Api.Interfaces.Configuration;
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.ModelLayer;
using ValvaLor.Core.Models.Modals;
using ValvaLor.Core.Models.Money;
using ValvaLor.Core.Models.Transactions;
using ValvaLor.Core.ViewModels;
using ValvaLor.Core.ViewModels.Dashboard;
using ValvaLor.Core.ViewModels.ManagePaymentStatus;
using ValvaLor.Core.ViewModels.Modals;
using ValvaLor.Core.ViewModels.Money.ManageAccounts;
using ValvaLor.Core.ViewModels.MoveMoney;
using ValvaLor.Core.ViewModels.Perks;
using ValvaLor.Core.ViewModels.Repower;
using ValvaLor.Core.ViewModels.Settings;
using ValvaLor.Core.ViewModels.Transactions;
using ValvaLor.Shared.Contracts.Data;
using ValvaLor.Shared.Contracts.Helpers;
using MvvmCross;
using MvvmCross.Localization;
using MvvmCross.Navigation;
using MvvmCross.Presenters.Hints;

namespace ValvaLor.Core.Helpers
{
    // WorkFlowHelper's payment status list: it reads an account API of another form (transfer and check list requests, payments carrying their transfer, loan payments), which the account model and the mocks do not serve; nothing calls it.
    public partial class WorkFlowHelper
    {
        /// <summary>
        /// Returns the sorted rows and a flag. The flag is false for scheduled lists and hasErrors
        /// for past ones. getText takes ResourceKey and a text key and returns the localized string
        /// used for subtitles and statuses.
        /// </summary>
        public async Task<(List<TransferGroupViewModel> statuses, bool isPayAndTransfer)> SelectedAccountPaymentStatuses(
            StatementAccountModel selectedAccount,
            bool isScheduled,
            IAccountModel accountService,
            Func<string, string, string> getText,
            ILogService logService)
        {
            // Every source below appends to this one list, so the final sort orders transfers,
            // checks, bill payments and loan payments together.
            var transferGroupViewModels = new List<TransferGroupViewModel>();
            var loanWithDisbursement = new List<TransactionStatusModel>();

            // These status ids are compared with Transfer.TransferStatusId through the two short
            // arrays below. They fit into short[] because constant ints in range convert
            // implicitly.
            const int success = 201;
            const int clrd = 701;
            const int pend = 702;

            const int inProgress = 206;
            const int complete = 210;

            const int disbusmentError = 209;

            const int initiated = 405;
            const int routed = 406;
            const int waitingForFund = 407;
            const int fundsAvailable = 408;
            const int origination = 409;
            const int funding = 496;
            const int clrdPayment = 497;
            const int paymentError = 498;
            const int returned = 499;

            // By default the account lookup covers external, checking and savings accounts.
            AccountType[] accountFilter = { AccountType.External, AccountType.Checking, AccountType.Savings };

            // When the selected account is itself savings or checking, only external accounts are
            // requested. When no account is selected, the null-conditional reads keep the default
            // filter.
            if (selectedAccount?.Type == AccountType.Savings || selectedAccount?.Type == AccountType.Checking)
            {
                accountFilter = new[] { AccountType.External };
            }

            // Account matches below compare this value with AccountNumber by plain equality. When
            // nothing is selected it is null, and then only accounts whose number is also null
            // match.
            var acctLastFour = selectedAccount?.AccountNumber;

            // Cleared transfers for the chosen view. They are merged with the disbursement results
            // so that both run through the same matching.
            TransferListRequest transRequest = new TransferListRequest
            {
                ClearedTransfers = true,
                TransferStatus = TransferStatus.Cleared,
                ScheduledTransfers = isScheduled
            };
            // Bill payments for the chosen view. Each one carries its own Transfer, which supplies
            // the amount, dates and account ids used below.
            TransferListRequest paymentRequest = new TransferListRequest
            {
                PaymentStatus = PaymentStatus.Cleared,
                ScheduledTransfers = isScheduled
            };
            // The same query with IsDisbursement set. Its transfers join the ordinary ones in
            // transfersList.
            TransferListRequest disbusmentRequest = new TransferListRequest
            {
                IsDisbursement = true,
                PaymentStatus = PaymentStatus.Cleared,
                ScheduledTransfers = isScheduled
            };

            bool hasErrors = false;
            // The scheduled filter also admits fundsAvailable and funding. For example, a transfer
            // with status 408 can appear in the scheduled list but never in the past list.
            var scheduledStatusFilter = new short[]
                                  { success, clrd, pend, initiated, routed, waitingForFund, fundsAvailable, origination, funding, clrdPayment, paymentError, disbusmentError, returned };

            var nonScheduledStatusFilter = new short[]
                                  { success, clrd, pend, initiated, routed, waitingForFund, origination, paymentError, clrdPayment, disbusmentError, returned };

            // This array is only read by the Any check before the loan payment loop. It contains
            // Succeeded only when isScheduled is false, so loan payments are listed only in the
            // past view.
            var paymentStatusFilter = isScheduled
                                   ? new PaymentStatus[]
                                         {
                                             PaymentStatus.Created, PaymentStatus.Submitted,
                                             PaymentStatus.Recurring, PaymentStatus.Pending
                                         }
                                   : new PaymentStatus[]
                                         { PaymentStatus.Succeeded, PaymentStatus.Decline };

            // Fetched once and used as the Status text of every loan payment row.
            var loadMessage = getText.Invoke(ResourceKey, "LoadMessage");

            // Each call blocks until done, one after another. The transfer and payment loops read
            // accountsResponse and its three lists directly, so these must be non-null once any
            // transfer or payment comes back.
            var accountsResponse = accountService.GetAccounts(accountFilter, true).RunSync();
            var response = accountService.GetTransfers(transRequest).RunSync();
            var paymentResponse = accountService.GetPayments(paymentRequest).RunSync();

            var disbursementResponse = accountService.GetTransfers(disbusmentRequest).RunSync();

            var transfersList = new List<Transfer>();
            // A response with a null Transfers list adds nothing, and the other source is still
            // used.
            if(response?.Transfers != null) transfersList.AddRange(response.Transfers);
            if (disbursementResponse?.Transfers != null) transfersList.AddRange(disbursementResponse.Transfers);

            foreach (var transfer in transfersList)
            {
                // The lookup runs through checking, then savings, then external accounts, and the
                // first id match wins. An id found nowhere leaves null, which the ?. reads below
                // treat as no match.
                Account fromAccount =
                    accountsResponse.CheckingAccounts.FirstOrDefault(
                        a => a.Id == transfer.FromAccountId)
                    ?? accountsResponse.SavingsAccounts.FirstOrDefault(
                        a => a.Id == transfer.FromAccountId)
                    ?? accountsResponse.ExternalAccounts.FirstOrDefault(
                        a => a.Id == transfer.FromAccountId);

                Account toAccount =
                    accountsResponse.CheckingAccounts.FirstOrDefault(a => a.Id == transfer.ToAccountId)
                    ?? accountsResponse.SavingsAccounts.FirstOrDefault(
                        a => a.Id == transfer.ToAccountId)
                    ?? accountsResponse.ExternalAccounts.FirstOrDefault(
                        a => a.Id == transfer.ToAccountId);

                // The IsExternal, InternalTransfer, Debit and TransactionType values it returns
                // decide whether the transfer is kept and how its row is labelled.
                var transferMetaData =
                    GetTransferMetaData(transfer, fromAccount, toAccount, isScheduled, getText);

                var amount = transfer.Amount;
                var eftMessage = transfer.EFTMessage;
                // Scheduled rows are dated by the next run date and past rows by the status date.
                // A null date drops the transfer below even when it passes every filter.
                var trDate = isScheduled ? transfer.NextTransferDate : transfer.TransferStatusDate;

                // The transfer's status id must be in the filter for the current view.
                var validTransfer = ((isScheduled && scheduledStatusFilter.Any(
                                          s => s == transfer.TransferStatusId))
                                     || (!isScheduled && nonScheduledStatusFilter.Any(
                                             s => s == transfer.TransferStatusId)));

                // An external transfer is kept only when one side's AccountNumber equals the
                // selected one. An internal transfer is kept without any account match when it is
                // flagged internal or debit, when either side is a Cash account, or when it is a
                // disbursement credit.
                if (validTransfer
                    && ((transferMetaData.IsExternal && (fromAccount?.AccountNumber == acctLastFour
                                                         || toAccount?.AccountNumber == acctLastFour))
                        || (!transferMetaData.IsExternal
                            && (transferMetaData.InternalTransfer
                                || transferMetaData.Debit || fromAccount?.Type == AccountType.Cash
                                || toAccount?.Type == AccountType.Cash
                                || transfer.TransferType == TransferType.DisbursementCredit))))
                {
                    if (trDate != null)
                    {
                        // The amount is written as "$" plus two decimals. For example, 12.5
                        // becomes "$12.50", and a null amount gives just "$".
                        transferGroupViewModels.Add(
                            new TransferGroupViewModel
                            {
                                StartDate =
                                    trDate.Value, // Let Consumers set StartDate so that the right Date & Time logic can be leveraged
                                Amount = "$" + amount?.ToString("0.00"),
                                Type = transferMetaData.TransactionType,
                                FromAccount = transfer.FromAccountName,
                                ToAccount = transfer.ToAccountName,
                                Status = eftMessage,
                                TransferId = transfer.Id,
                                IsExternal = transferMetaData.IsExternal,
                                InternalTransfer = transferMetaData.InternalTransfer,
                                Debit = transferMetaData.Debit,
                                Recurring = false, TransferCancelable = transfer.DoesTransferCancelled,
                                FromAccountId = transfer.FromAccountId,
                                ToAccountId = transfer.ToAccountId,
                                IsLoanPayment = false,
                                IsScheduled = isScheduled
                            });
                    }
                }
                else if (isScheduled && transfer.IsLMSOriginated &&
                    selectedAccount.Type == AccountType.CreditCard)
                {
                    // only use LMS Loan transfer if the maintenance API status has "funds available"
                    loanWithDisbursement.Add(TransactionStatusModel.TransferTransformer(transfer));
                }
            }

            // Cleared checks are requested without a scheduled flag, so each check is sorted into
            // the scheduled or past view below.
            ChecksSummaryRequest checksSummaryRequest = new ChecksSummaryRequest
            {
                ClearedChecks = true,
                Status = CheckStatus.Cleared
            };

            var checkResponse = accountService.GetChecksSummary(checksSummaryRequest).RunSync();

            // Each check is tied to a checking or savings account through AccountId. A check
            // without an AccountId matches no account and so is never shown unless acctLastFour is
            // null.
            foreach (var summary in checkResponse?.CheckResults)
            {
                var account =
                    accountsResponse?.CheckingAccounts.FirstOrDefault(
                        a => summary.AccountId.HasValue && a.Id == summary.AccountId.Value)
                    ?? accountsResponse?.SavingsAccounts.FirstOrDefault(
                        s => summary.AccountId.HasValue && s.Id == summary.AccountId.Value);

                // The status text is parsed ignoring case, and a text that is not a CheckStatus
                // name throws ArgumentException. Cleared checks are dated by LastModified and the
                // rest by LedgerDate.
                var checkDate =
                    (CheckStatus)Enum.Parse(
                                typeof(CheckStatus),
                                summary.CheckStatus,
                                true) == CheckStatus.Cleared
                            ? summary.LastModified
                            : summary.LedgerDate;

                // A cleared check counts as scheduled when its LastModified date is after today;
                // for example, one modified tomorrow lands in the scheduled list. Any other status
                // is parsed case-sensitively and counts as scheduled only when it is Scheduled.
                var scheduled =
                    CheckStatus.Cleared.ToString()
                                .ToLower().Equals(summary.CheckStatus.ToLower())
                        ? summary.LastModified.Date > DateTime.Now.Date
                        : Enum.TryParse(
                                  summary.CheckStatus,
                                  out CheckStatus status)
                              && status == CheckStatus.Scheduled;

                // A check is shown only when its scheduled state matches the view and its account
                // number equals the selected one.
                if (isScheduled == scheduled && account?.AccountNumber == acctLastFour)
                {
                    // Check rows carry only a date, amount, type and a fixed cleared status.
                    // TransferId 0 keeps them out of the payee id list built next.
                    transferGroupViewModels.Add(
                        new TransferGroupViewModel
                        {
                            StartDate = checkDate,
                            Amount = "$" + summary.CheckAmount?.ToString("0.00"),
                            Type = getText.Invoke(ResourceKey, "TransactionStatusCheck"),
                            Status = getText.Invoke(ResourceKey, "TransferAPIStatusCleared"),
                            TransferId = 0
                        });
                }
            }

            // Collects the ids of rows already typed with the plain payee text, so that the
            // matching bill payments are not listed twice.
            var paymentTransferIds = transferGroupViewModels.Where(t => t.Type == getText.Invoke(ResourceKey, "TransactionStatusPayee")).Select(t => t.TransferId).ToList();

            foreach (var payment in paymentResponse?.Payments)
            {
                // A payment whose transfer already produced a payee row is skipped before any
                // detail lookup.
                if (paymentTransferIds.Contains(payment.Transfer.Id))
                { 
                    continue;
                }

                Account fromAccount =
                    accountsResponse.CheckingAccounts.FirstOrDefault(
                        a => a.Id == payment.Transfer.FromAccountId)
                    ?? accountsResponse.SavingsAccounts.FirstOrDefault(
                        a => a.Id == payment.Transfer.FromAccountId)
                    ?? accountsResponse.ExternalAccounts.FirstOrDefault(
                        a => a.Id == payment.Transfer.FromAccountId);

                Account toAccount =
                    accountsResponse.CheckingAccounts.FirstOrDefault(
                        a => a.Id == payment.Transfer.ToAccountId)
                    ?? accountsResponse.SavingsAccounts.FirstOrDefault(
                        a => a.Id == payment.Transfer.ToAccountId)
                    ?? accountsResponse.ExternalAccounts.FirstOrDefault(
                        a => a.Id == payment.Transfer.ToAccountId);

                var amount = payment.Transfer.Amount;
                var eftMessage = payment.Transfer.EFTMessage;
                // This uses the same date rule as transfers. A null date skips the payment without
                // calling the detail service.
                var trDate = isScheduled
                                 ? payment.Transfer.NextTransferDate
                                 : payment.Transfer.TransferStatusDate;
                // This is the default subtitle. The scheduled text, the payee name or the payee
                // nickname list can replace it.
                var subTitle = getText.Invoke(ResourceKey, "TransactionStatusPayee");

                if (trDate != null)
                {
                    List<PaymentPayeeModel> payeeList = null;
                    PaymentDetailsResponse paymentDetails = null;

                    if (isScheduled)
                    {
                        // Each scheduled payment costs one awaited detail call. A null result
                        // drops the payment.
                        var paymentDetailsResponse = await accountService.GetScheduledPayment(payment.Id);
                        if (paymentDetailsResponse is null) continue;

                        // Workaround scheduled payments from being shown in the past when the last "themes" is in the past.
                        if (payment.NextPaymentTime.HasValue && payment.NextPaymentTime.Value.Date <= payment.LastPaymentTime.Date)
                        {
                            continue;
                        }

                        paymentDetails = paymentDetailsResponse;
                        // Scheduled payments get the scheduled bill pay text in place of the payee
                        // name.
                        subTitle = getText.Invoke(ResourceKey, "BillPayScheduled");
                    }
                    else
                    {
                        var paymentDetailsResponse = await accountService.GetPayment(payment.Id);
                        if (paymentDetailsResponse is null) continue;

                        paymentDetails = paymentDetailsResponse;

                        // A past payment with a payee is labelled "First Last (Nick)" when
                        // LastName is set, and otherwise by Name, or by an empty string when Name
                        // is null.
                        if (!(payment.Payee is null))
                        {
                            subTitle =
                                !string.IsNullOrEmpty(payment.Payee.LastName)
                                    ? payment.Payee.FirstName + " "
                                                             + payment.Payee.LastName
                                                             + " (" + payment.Payee.Nickname + ")"
                                    : (payment.Payee.Name ?? "");
                        }
                    }
                    // A non-empty payee list from the details overrides every subtitle chosen
                    // above.
                    if (paymentDetails.PayeeList != null &&
                        paymentDetails.PayeeList.Count > 0)
                    {
                        payeeList = paymentDetails.PayeeList;
                        var nicknameList = "";
                        var nicknameTotal = payeeList.Count;
                        var nicknameCount = 0;
                        // Nicknames are joined with ", " between them but not after the last one;
                        // for example, X and Y give "X, Y".
                        foreach (var nickname in payeeList)
                        {
                            nicknameList += nickname.PayeeNickName;
                            nicknameCount += 1;
                            if (nicknameCount != nicknameTotal)
                            {
                                nicknameList += ", ";
                            }
                        }
                        // With more than one payee an "s" is added to the payee text. For example,
                        // with payee text P, two payees give "Ps (X, Y)" and one gives "P (X)".
                        if (nicknameTotal > 1)
                        {
                            subTitle = getText.Invoke(ResourceKey, "TransactionStatusPayee") + "s ("
                                                            + nicknameList + ")";
                        }
                        else
                        {
                            subTitle = getText.Invoke(ResourceKey, "TransactionStatusPayee") + " ("
                                                            + nicknameList + ")";
                        }
                    }

                    // Bill payment rows are always marked as debit, non-external, non-internal and
                    // non-recurring.
                    transferGroupViewModels.Add(
                        new TransferGroupViewModel
                        {
                            StartDate =
                                (DateTime)trDate, // Let Consumers set StartDate so that the right Date & Time logic can be leveraged
                            Amount = "$" + amount?.ToString("0.00"),
                            Type = subTitle,
                            FromAccount = payment.Transfer.FromAccountName,
                            ToAccount = payment.Transfer.ToAccountName,
                            Status = eftMessage,
                            TransferId = payment.Transfer.Id,
                            IsExternal = false, 
                            InternalTransfer = false,
                            Debit = true,
                            Recurring = false,
                            TransferCancelable = payment.Transfer.DoesTransferCancelled,
                            FromAccountId =
                                        payment.Transfer.FromAccountId,
                            ToAccountId =
                                        payment.Transfer.ToAccountId,
                            IsLoanPayment = false,
                            IsScheduled = isScheduled
                        });
                }
            }

            // True only for past lists, as the filter holds Succeeded only when isScheduled is
            // false.
            if (paymentStatusFilter.Any(s => s == PaymentStatus.Succeeded))
            {
                foreach (var payment in paymentResponse?.LoanPayments)
                {
                    // A Frequency of 0 means a one-time payment. Any other value marks the row
                    // recurring and selects the recurring subtitle.
                    var isRecurring = payment.Frequency != 0;

                    Account fromAccount;

                    // The from account is matched by BAC across checking, savings and external
                    // accounts. When nothing matches it stays null, and then the row's FromAccount
                    // and FromAccountId are null.
                    if (payment.FromAccount != null)
                    {
                        fromAccount =
                            accountsResponse.CheckingAccounts.FirstOrDefault(
                                a => a.BAC == payment.FromAccount.BAC)
                            ?? accountsResponse.SavingsAccounts.FirstOrDefault(
                                a => a.BAC == payment.FromAccount.BAC)
                            ?? accountsResponse.ExternalAccounts.FirstOrDefault(
                                a => a.BAC == payment.FromAccount.BAC);
                    }
                    else
                    {
                        // all loan payments can have null from accounts at least according to the demo API data, so just give you a value
                        fromAccount = new Account
                                          {
                                              Name = getText.Invoke(
                                                  ResourceKey, "LoanPaymentFromAccountName")
                                          };
                    }

                    // all loan payments can have null from accounts at least according to the demo API data, so just give you a value
                    string loanAccountNumber = "UNKNOWN";
                    // When the payment gives no destination number, a matching checking account's
                    // number replaces the placeholder. If no account matches, the row keeps the
                    // placeholder.
                    if (string.IsNullOrEmpty(payment.ToAccountNumber))
                    {
                        var account = accountsResponse.CheckingAccounts.FirstOrDefault(
                            x => x.AccountNumber == loanAccountNumber || x.KeypadPassword == payment.ToAccountNumber);

                        if (account != null)
                        {
                            loanAccountNumber = account.AccountNumber;
                        }
                    }
                    else
                    {
                        loanAccountNumber = payment.ToAccountNumber;
                    }

                    // A display-only account holding just a name and number. Its Id is left unset,
                    // and the row's ToAccountId takes that unset value.
                    var toAccount = new Account
                    {
                        Name = $"{getText.Invoke(ResourceKey, "LoanPaymentToAccountName")}",
                        AccountNumber = loanAccountNumber
                    };

                    // The lifted nullable sum is null when either part is null, and it then shows
                    // as "$0.00". For example, 100 plus 25 due gives "$125.00".
                    var amount = (payment.Amount + payment.AmountDue)
                                     .GetValueOrDefault();
                    // A missing date becomes DateTime.MinValue, whose year is 1. The year check
                    // below rejects it and logs the payment instead of listing it.
                    var dateTime = payment.LastModifiedDateTime.GetValueOrDefault();
                    var subTitle = isRecurring
                                       ? GetLoanPaymentSubTitle(
                                           getText.Invoke(ResourceKey, "LoanPaymentRecurringSubTitle"),
                                           payment.Frequency,
                                            getText)
                                       : getText.Invoke(ResourceKey, "LoanPaymentSubTitle");

                    if (dateTime.Year > 1)
                    {
                        transferGroupViewModels.Add(
                            new TransferGroupViewModel
                            {
                                StartDate = dateTime,
                                Amount = "$" + amount.ToString("0.00"),
                                Type = subTitle,
                                FromAccount = fromAccount?.Name,
                                ToAccount = toAccount.Name,
                                Status = loadMessage,
                                TransferId = 0,
                                IsExternal = false, 
                                InternalTransfer = false, 
                                Debit = true,
                                Recurring = isRecurring, 
                                TransferCancelable = payment.DoesTransferCancelled,
                                FromAccountId =
                                    fromAccount?.Id, ToAccountId = toAccount.Id,
                                IsLoanPayment = true,
                                IsScheduled = isScheduled
                            });
                    }
                    else
                    {
                        // The rejected payment is recorded with its EFT message and the raw date
                        // text. No row is added for it.
                        await logService.LogError(
                             ErrorType.LogGetLoanPaymentDateError,
                             "DashboardViewModel",
                             "GetLoanPaymentDateInvalid",
                             new[]
                                     {
                                         ("eftMessage", payment.EFTMessage),
                                         ("ToString", payment.LastModifiedDateTime.ToString())
                                     });
                    }
                }
            }

            // Comparing o2 with o1 reverses the order, so the newest StartDate comes first.
            // Nullable.Compare ranks null below any date, which puts such rows last. List.Sort is
            // not stable, so rows with equal dates may change their relative order.
            transferGroupViewModels.Sort(
                delegate (TransferGroupViewModel o1, TransferGroupViewModel o2)
                {
                    return Nullable.Compare(o2.StartDate, o1.StartDate);
                });

            return (transferGroupViewModels, isScheduled ? false : hasErrors);
        }
    }
}
