/*
 * Records a device id and model, its previous carrier and the original loan amount.
 */
namespace ValvaLor.Api.Models
{
    public class PortedDeviceInfo
    {
        public long DeviceId { get; set; }

        public string PreviousCarrier { get; set; }

        public decimal OriginalLoanAmount { get; set; }

        public string DeviceModel { get; set; }
    }
}
