/*
 * Holds a postal address for the mobile API as seven unchecked strings: three lines, city,
 * country, postal code and state or province code.
 */
using ValvaLor.Shared.Contracts.Api.Models;
using ValvaLor.Api.Models;

namespace ValvaLor.Core.Models {
    public class MobileApiAddressModel : IMobileApiAddress {
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string AddressLine3 { get; set; }
        public string City { get; set; }
        public string CountryCode { get; set; }
        public string PostalCode { get; set; }
        public string StateProvinceCode { get; set; }
    }
}
