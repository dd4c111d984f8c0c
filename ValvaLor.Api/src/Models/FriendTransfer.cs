using System;
using ValvaLor.Api.Enums;

namespace ValvaLor.Api.Models
{
    /// <summary>
    /// Model with information about a friend transfer
    /// </summary>
    public class FriendTransfer
    {
        /// <summary>
        /// Gets or sets the transfer identifier.
        /// </summary>
        public long TransferId { get; set; }

        /// <summary>
        /// Gets or sets the name of the friend.
        /// </summary>
        public string FriendName { get; set; }

        /// <summary>
        /// Gets or sets the source account.
        /// </summary>
        public string SourceAccount { get; set; }

        /// <summary>
        /// Gets or sets the destination account.
        /// </summary>
        public string DestinationAccount { get; set; }

        /// <summary>
        /// Gets or sets the transfer date.
        /// </summary>
        public DateTime Date { get; set; }

        /// <summary>
        /// Gets or sets the amount transferred.
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        /// Gets or sets the note attached to the transfer.
        /// </summary>
        public string Note { get; set; }

        /// <summary>
        /// Gets or sets the type of the transfer: sent or received.
        /// </summary>
        public FriendTransferType TransferType { get; set; }

        /// <summary>
        /// Parameterless constructor, used by JSON deserialization.
        /// </summary>
        public FriendTransfer()
        {
        }

        /// <summary>
        /// Copies every field of another transfer; the argument must not be null. Reference fields
        /// such as strings are shared, not cloned.
        /// </summary>
        public FriendTransfer(FriendTransfer friendTransfer)
        {
            TransferId = friendTransfer.TransferId;
            FriendName = friendTransfer.FriendName;
            SourceAccount = friendTransfer.SourceAccount;
            DestinationAccount = friendTransfer.DestinationAccount;
            Date = friendTransfer.Date;
            Amount = friendTransfer.Amount;
            Note = friendTransfer.Note;
            TransferType = friendTransfer.TransferType;
        }

        /// <summary>
        /// Builds a transfer from a transaction detail; TransactionId becomes TransferId and
        /// TransactionType becomes TransferType. The argument must not be null.
        /// </summary>
        public FriendTransfer(FriendTransactionDetail friendTransactionDetail)
        {
            TransferId = friendTransactionDetail.TransactionId;
            FriendName = friendTransactionDetail.FriendName;
            SourceAccount = friendTransactionDetail.SourceAccount;
            DestinationAccount = friendTransactionDetail.DestinationAccount;
            Date = friendTransactionDetail.Date;
            Amount = friendTransactionDetail.Amount;
            Note = friendTransactionDetail.Note;
            TransferType = friendTransactionDetail.TransactionType;
        }
    }
}
