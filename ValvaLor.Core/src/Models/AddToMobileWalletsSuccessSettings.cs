/*
 * Holds the title, heading, description, wallet type and return button text for the mobile-wallet
 * success settings contract.
 */
using ValvaLor.Shared.Contracts.Data;
namespace ValvaLor.Core.Models
{
    public class AddToMobileWalletsSuccessSettings : IAddToMobileWalletsSuccessSettings
    {
        public string Title { get; set; }
        public string Heading { get; set; }
        public string Description { get; set; }
        public string WalletType { get; set; }
        public string ReturnButtonText { get; set; }
    }
}
