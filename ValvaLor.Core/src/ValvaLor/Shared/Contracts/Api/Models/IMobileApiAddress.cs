using ValvaLor.Api.Models;
using ValvaLor.Core.Models;

namespace ValvaLor.Shared.Contracts.Api.Models
{
    /// <summary>
    /// What MobileApiAddressModel holds, as the screens read it.
    /// </summary>
    public interface IMobileApiAddress
    {
        string AddressLine1 { get; set; }
        string AddressLine2 { get; set; }
        string AddressLine3 { get; set; }
        string City { get; set; }
        string CountryCode { get; set; }
        string PostalCode { get; set; }
        string StateProvinceCode { get; set; }
    }
}
