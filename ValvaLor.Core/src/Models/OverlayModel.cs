/*
 * Carries one image as a raw byte array, null until set.
 */
namespace ValvaLor.Core.Models
{
    public class OverlayModel
    {
        public byte[] Image { get; set; }
    }
}
