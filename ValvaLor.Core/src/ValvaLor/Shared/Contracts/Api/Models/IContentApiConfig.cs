using ValvaLor.Core.Models;

namespace ValvaLor.Shared.Contracts.Api.Models
{
    /// <summary>
    /// What ContentApiConfig holds, as the screens read it.
    /// </summary>
    public interface IContentApiConfig
    {
        string Url { get; }
    }
}
