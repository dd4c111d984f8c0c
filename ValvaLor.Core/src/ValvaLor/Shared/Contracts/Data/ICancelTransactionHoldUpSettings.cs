/*
 * Declares the texts for a confirmation prompt before cancelling a transaction, with positive and
 * negative button labels.
 */
namespace ValvaLor.Shared.Contracts.Data
{
    public interface ICancelTransactionHoldUpSettings
    {
        string Title { get; set; }

        string Heading { get; set; }

        string Description { get; set; }
        string PositiveButton { get; set; }
        string NegativeButton { get; set; }
    }
}
