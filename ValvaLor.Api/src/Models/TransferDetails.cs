/*
 * Display details for a transfer: source and destination names, with account numbers as strings.
 */
namespace ValvaLor.Api.Models
{
    public class TransferDetails
    {
        public string FromAccountName { get; set; }
        public string FromAccountNumber { get; set; }
        public string ToAccountName { get; set; }
        public string ToAccountNumber { get; set; }
    }
}
