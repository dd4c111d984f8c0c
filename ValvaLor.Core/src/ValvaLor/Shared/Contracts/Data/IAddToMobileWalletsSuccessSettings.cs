/*
 * Declares the texts shown on the success screen after adding to mobile wallets.
 */
namespace ValvaLor.Shared.Contracts.Data
{
    public interface IAddToMobileWalletsSuccessSettings
    {
        string Title { get; set; }

        string Heading { get; set; }

        string Description { get; set; }

        string ReturnButtonText { get; set; }
    }
}
