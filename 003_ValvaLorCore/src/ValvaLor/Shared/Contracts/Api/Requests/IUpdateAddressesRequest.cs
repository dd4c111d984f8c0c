using ValvaLor.Api.Requests;
using ValvaLor.Core.Requests;

namespace ValvaLor.Shared.Contracts.Api.Requests
{
    /// <summary>
    /// What UpdateAddressesRequest holds, as the screens read it.
    /// </summary>
    public interface IUpdateAddressesRequest
    {
        string PhysicalAddressLine1 { get; set; }
        string PhysicalAddressLine2 { get; set; }
        string PhysicalCityName { get; set; }
        string PhysicalStateCode { get; set; }
        string PhysicalZipCode { get; set; }
        string MailingAddressLine1 { get; set; }
        string MailingAddressLine2 { get; set; }
        string MailingCityName { get; set; }
        string MailingStateCode { get; set; }
        string MailingZipCode { get; set; }
    }
}
