using System.Reflection;

namespace ValvaLor.Shared.Contracts.Services
{
    /// <summary>
    /// Names the brand assembly that holds the client's pages and resources.
    /// </summary>
    public interface IClientAssemblyService
    {
        Assembly Current { get; }
    }
}
