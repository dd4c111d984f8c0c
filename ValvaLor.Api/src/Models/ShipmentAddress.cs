/*
 * A person's stored address used for shipment. Zip and zip suffix are separate strings, so leading
 * zeros are kept.
 */
namespace ValvaLor.Api.Models
{
    public class ShipmentAddress
    {
        public long PersonAddressId { get; set; }
        public long PersonId { get; set; }
        public string ZipCode { get; set; }
        public string StateCode { get; set; }
        public string CityName { get; set; }
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string ZipCodeSuffix { get; set; }
    }
}
