/*
 * Holds only a background image as raw bytes for the new-account funding overlay.
 */
namespace ValvaLor.Core.Models
{
    public class OverlayFundNewAccount
    {
        public byte[] BackgroundImage { get; set; }
    }
}
