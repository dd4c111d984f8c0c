using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;
using ValvaLor.Shared.Contracts.Data;
using MvvmCross.Logging;
using MvvmCross.Navigation;
using System;

namespace ValvaLor.Shared.Contracts.Data
{
    /// <summary>
    /// Shared state of one transaction across workflow screens; Name and NameDetail hold the same
    /// key per workflow type.
    /// </summary>
    public interface IAccountTransactionSettings
    {
        #region Transaction Name

        // Money Transfer: 'MoneyTransfer'; OnteTime Payment: 'OneTimePayment'; RDC: 'remote_deposit_complete';
        string Name { get; set; }
        // Money Transfer: 'MoneyTransfer'; OnteTime Payment: 'OneTimePayment'; RDC: 'remote_deposit_complete';
        string NameDetail { get; set; }

        #endregion Transaction Name

        #region Source

        /// <summary>
        /// State/value of the Source Account Id.
        /// </summary>
        long SourceAccountId { get; set; }

        /// <summary>
        /// State/value of the Source Account Number.
        /// </summary>
        string SourceAccountNumber { get; set; }

        /// <summary>
        /// State/value of the Source Account Name.
        /// </summary>
        string SourceAccountName { get; set; }

        /// <summary>
        /// State/value of the Source Account Type.
        /// </summary>
        AccountType SourceAccountType { get; set; }

        /// <summary>
        /// State/value of the Source ODFI Transfer In Dollar Limit.
        /// </summary>
        decimal? SourceOdfiTransferInLimit { get; set; }

        /// <summary>
        /// State/value of the Source ODFI Transfer Out Dollar Limit.
        /// </summary>
        decimal? SourceOdfiTransferOutLimit { get; set; }

        /// <summary>
        /// State/value of the Source Account Balance.
        /// The balance of the chosen source account.
        /// </summary>
        decimal SourceAccountBalance { get; set; }

        /// <summary>
        /// Is the source account shared?
        /// </summary>
        bool IsSourceAccountShared { get; set; }
        #endregion Source

        #region Destination

        /// <summary>
        /// State/value of the Destination Account Id.
        /// </summary>
        long DestinationAccountId { get; set; }

        /// <summary>
        /// State/value of the Destination Account Number.
        /// </summary>
        string DestinationAccountNumber { get; set; }

        /// <summary>
        /// State/value of the Destination Account Name.
        /// </summary>
        string DestinationAccountName { get; set; }

        /// <summary>
        /// State/value of the Destination Account Type.
        /// </summary>
        AccountType DestinationAccountType { get; set; }

        /// <summary>
        /// State/value of the Destination ODFI Transfer In Dollar Limit.
        /// </summary>
        decimal? DestinationOdfiTransferInLimit { get; set; }

        /// <summary>
        /// State/value of the Destination ODFI Transfer Out Dollar Limit.
        /// </summary>
        decimal? DestinationOdfiTransferOutLimit { get; set; }

        /// <summary>
        /// State/value of the Destination Account Balance.
        /// The balance of the chosen destination account.
        /// </summary>
        decimal DestinationAccountBalance { get; set; }

        /// <summary>
        /// Is the destination account shared?
        /// </summary>
        bool IsDestinationAccountShared { get; set; }

        #endregion Destination

        /// <summary>
        /// Free text attached to the transaction.
        /// </summary>
        string Note { get; set; }

        string MoreDetails { get; set; }

        #region Not Found in either Microservice

        /// <summary>
        /// These four have no matching field in either microservice and live only in this client
        /// state.
        /// </summary>
        decimal Amount { get; set; }

        /// <summary>
        /// Only meaningful when the transaction is scheduled; ScheduleFrequency says how often it
        /// repeats.
        /// </summary>
        DateTime ScheduleDate { get; set; }

        Frequency ScheduleFrequency { get; set; }

        /// <summary>
        /// Separate from Note; kept as its own field for the memo line.
        /// </summary>
        string Memo { get; set; }

        #endregion Not Found in either Microservice
    }
}
