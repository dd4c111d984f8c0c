/*
 * Returns the assembly that declares App, looked up by reflection each time Current is read.
 */
using System.Reflection;
using ValvaLor.Shared.Contracts.Services;

namespace ValvaLor.Cobalt.Core.Services
{
    public class CobaltAssemblyService : IClientAssemblyService
    {
        public Assembly Current => typeof(App).GetTypeInfo().Assembly;
    }
}
