/*
 * Carries an address update as two parallel sets of five string fields, one for the physical
 * address and one for the mailing address, each with two lines, city, state code and ZIP code.
 */
using ValvaLor.Shared.Contracts.Api.Requests;
using ValvaLor.Api.Requests;

namespace ValvaLor.Api.Requests
{
    public class UpdateAddressesRequest : IUpdateAddressesRequest
    {
        public string PhysicalAddressLine1 { get; set; }
        public string PhysicalAddressLine2 { get; set; }
        public string PhysicalCityName { get; set; }
        public string PhysicalStateCode { get; set; }
        public string PhysicalZipCode { get; set; }
        public string MailingAddressLine1 { get; set; }
        public string MailingAddressLine2 { get; set; }
        public string MailingCityName { get; set; }
        public string MailingStateCode { get; set; }
        public string MailingZipCode { get; set; }
    }
}
