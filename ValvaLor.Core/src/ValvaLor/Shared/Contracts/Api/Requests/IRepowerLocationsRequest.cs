using ValvaLor.Api.Requests;
using ValvaLor.Core.Models.Repower;

namespace ValvaLor.Shared.Contracts.Api.Requests
{
    /// <summary>
    /// What RepowerLocationsRequest holds, as the screens read it.
    /// </summary>
    public interface IRepowerLocationsRequest
    {
        string address { get; set; }
        string lat { get; set; }
        string lon { get; set; }
    }
}
