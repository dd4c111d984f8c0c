/*
 * Account id, friend id, decimal amount and note text for a transfer.
 */
namespace ValvaLor.Api.Requests
{
    public class CreateTransferRequest
    {
        public long AccountId { get; set; }

        public long FriendId { get; set; }

        public decimal Amount { get; set; }

        public string Note { get; set; }
    }
}
