namespace ValvaLor.Shared.Contracts.Api.Requests
{
    /// <summary>
    /// A change of the person's physical and mailing addresses, as both API versions send it.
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
