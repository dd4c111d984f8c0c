/*
 * Result of an image capture: the raw bytes, an encoded string form and a CaptureImageStatus.
 */
using ValvaLor.Api.Enums;
using ValvaLor.Core.Interfaces.Models;

namespace ValvaLor.Core.Models
{
    public class CaptureImageResult : ICaptureImageResult
    {
        public byte[] Image { get; set; }
        public string encodedImage { get; set; }
        public CaptureImageStatus Status { get; set; }
    }
}
