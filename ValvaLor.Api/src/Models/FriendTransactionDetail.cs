/*
 * Plain data for one friend transfer: transaction id, friend's name, source and destination
 * account strings, date, decimal amount, note and its FriendTransferType.
 */
using System;
using ValvaLor.Api.Enums;

namespace ValvaLor.Api.Models
{
    public class FriendTransactionDetail
    {
        public long TransactionId { get; set; }

        public string FriendName { get; set; }

        public string SourceAccount { get; set; }

        public string DestinationAccount { get; set; }

        public DateTime Date { get; set; }

        public decimal Amount { get; set; }

        public string Note { get; set; }

        public FriendTransferType TransactionType { get; set; }
    }
}
