/*
 * Declares the fields for a new direct depositor: name, contacts, place id and a three-line
 * address with city, state, zip and country. Request details such as person id, mock flag,
 * timestamp and app key sit beside the Success flag and error list.
 */
using System.Collections.Generic;
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;
using ValvaLor.Core.Models.ClickSwitch;

namespace ValvaLor.Shared.Contracts.Api.Requests
{
    /// <summary>
    /// What DirectDepositorModel holds, as the screens read it.
    /// </summary>
    public interface IDirectDepositCreateNewDepositorRequest
    {
        string Name { get; set; }
        string PhoneNumber { get; set; }
        string PlaceId { get; set; }
        string WebsiteUrl { get; set; }
        string AddressLine1 { get; set; }
        string AddressLine2 { get; set; }
        string AddressLine3 { get; set; }
        string CityName { get; set; }
        string StateCode { get; set; }
        string ZipCode { get; set; }
        string CountryCode { get; set; }
        int PersonId { get; set; }
        /// <summary>
        /// Beside PersonId and AppKey, this flag comes with every request of this kind.
        /// </summary>
        bool IsMock { get; set; }
        string TimeStamp { get; set; }
        string AppKey { get; set; }
        bool Success { get; set; }
        IEnumerable<ErrorInfo> ErrorList { get; set; }
    }
}
