/*
 * Wraps a FriendTransfer with an IsLastItem flag. FriendTransfersGroup is a list of these wrappers
 * tagged with the day they were grouped under.
 */
using System;
using System.Collections.Generic;
using ValvaLor.Api.Models;

namespace ValvaLor.Core.Models
{
    public class FriendTransferData : FriendTransfer
    {
        public FriendTransferData(FriendTransfer friendTransfer):base(friendTransfer)
        { }

        /// <summary>
        /// Set by PaymentActivityPaginator on the final item of each group.
        /// </summary>
        public bool IsLastItem { get; set; }
    }

    public class FriendTransfersGroup : List<FriendTransferData>
    {
        public DateTime Date { get; private set; }

        public FriendTransfersGroup(DateTime date, IEnumerable<FriendTransferData> transfers) : base(transfers) => Date = date;
    }
}
