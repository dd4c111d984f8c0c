using System;
using ValvaLor.Api.Enums;

namespace ValvaLor.Api.Models
{
    /// <summary>
    /// Model class for move money. Contains transactional information from Money Movement API.
    /// </summary>
    public class MoveMoneyItem
    {
        /// <summary>
        /// Gets or sets the transaction identifier.
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets the amount of the transaction.
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        /// Gets or sets the date when the transaction occurred.
        /// </summary>
        public DateTime? Date { get; set; }

        /// <summary>
        /// Gets or sets the status of the transaction.
        /// </summary>
        public MoveMoneyStatus Status { get; set; }

        /// <summary>
        /// Gets or sets the type of the transaction: P2P, Bill Pay, etc
        /// </summary>
        public MoveMoneyType Type { get; set; }

        /// <summary>
        /// Gets or sets the title of the transaction.
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// Gets or sets the caption for the transaction.
        /// </summary>
        public string Caption { get; set; }

        /// <summary>
        /// Gets or sets the details of the transaction.
        /// </summary>
        public MoveMoneyItemDetails Details { get; set; }
    }

    /// <summary>
    /// Per-type details of a move-money item; which members are filled depends on the item's Type.
    /// </summary>
    public class MoveMoneyItemDetails
    {
        public Transfer TransferInfo { get; set; }
        /// <summary>
        /// LoanInfo has the same Transfer type as TransferInfo, so loan data is told apart only by
        /// which member carries it.
        /// </summary>
        public Transfer LoanInfo { get; set; }
        public CheckTransactionSummary CheckInfo { get; set; }
        public PaymentDetails PaymentInfo { get; set; }
    }
}
