using ValvaLor.Api.Requests;
using ValvaLor.Core.Models.Perks;

namespace ValvaLor.Shared.Contracts.Api.Requests
{
    /// <summary>
    /// What PersonPerkQualifierRequest holds, as the screens read it.
    /// </summary>
    public interface IPersonPerkQualifierRequest
    {
        string Qualifier { get; set; }
    }
}
