/*
 * Declares an amount option with a flag for whether it is selected.
 */
namespace ValvaLor.Shared.Contracts.Data
{
    public interface IAmountConfigSettings
    {
        decimal Amount { get; set; }

        bool Selected { get; set; }

    }
}
