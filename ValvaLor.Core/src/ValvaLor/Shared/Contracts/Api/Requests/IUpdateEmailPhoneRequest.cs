using ValvaLor.Api.Requests;
using ValvaLor.Core.Requests;

namespace ValvaLor.Shared.Contracts.Api.Requests
{
    /// <summary>
    /// What UpdateEmailPhoneRequest holds, as the screens read it.
    /// </summary>
    public interface IUpdateEmailPhoneRequest
    {
        string PrimaryEmail { get; set; }
        string AlternateEmail { get; set; }
        string PrimaryPhoneNumber { get; set; }
        string SecondaryPhoneNumber { get; set; }
    }
}
