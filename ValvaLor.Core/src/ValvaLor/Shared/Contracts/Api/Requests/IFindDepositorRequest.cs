using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;
using ValvaLor.Core.Models.ClickSwitch;

namespace ValvaLor.Shared.Contracts.Api.Requests
{
    /// <summary>
    /// What FindDepositorModel holds, as the screens read it.
    /// </summary>
    public interface IFindDepositorRequest
    {
        string DepositorName { get; set; }
        double Latitude { get; set; }
        double Longitude { get; set; }
    }
}
