/*
 * One check image as a string, with its side and sequence number.
 */
using ValvaLor.Api.Enums;

namespace ValvaLor.Api.Requests
{
    public class CheckUploadRequest
    {
        public string CheckImage { get; set; }

        public CheckImageSide CheckImageSide { get; set; }

        public int CheckSequenceNum { get; set; }
    }
}
