/*
 * Carries a captured image as raw bytes and as an encoded string, together with a capture status.
 */
using ValvaLor.Api.Enums;

namespace ValvaLor.Core.Interfaces.Models
{
    public interface ICaptureImageResult
    {
        byte[] Image { get; set; }
        string encodedImage { get; set; }
        CaptureImageStatus Status { get; set; }
    }
}
