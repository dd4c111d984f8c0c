/*
 * Amount, deposit account id held as a string, check sequence number, images and source device for
 * a deposit capture.
 */
using ValvaLor.Api.Models;

namespace ValvaLor.Api.Requests
{
    public class DepositCaptureRequest
    {
        public decimal Amount { get; set; }

        public string DepositAccountId { get; set; }

        public int CheckSequenceNum { get; set; }

        public DepositCheckImages Images { get; set; }

        public DepositCheckSource SourceDevice { get; set; }
    }
}
