/*
 * Texts for a cancel-transaction prompt: title, heading, description and the labels of its
 * positive and negative buttons.
 */
using ValvaLor.Shared.Contracts.Data;

namespace ValvaLor.Core.Models
{
    public class CancelTransactionHoldUpSettings:ICancelTransactionHoldUpSettings
    {
        public string Title { get; set; }
        public string Heading { get; set; }
        public string Description { get; set; }
        public string PositiveButton { get; set; }
        public string NegativeButton { get; set; }
    }
}
