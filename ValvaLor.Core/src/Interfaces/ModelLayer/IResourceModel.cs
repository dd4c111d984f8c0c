/*
 * Declares one asynchronous call that returns string resources as a key-to-text dictionary.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ValvaLor.Core.Interfaces.ModelLayer
{
    public interface IResourceModel : IBaseModel
    {
        Task<Dictionary<string, string>> GetStringResources();
    }
}
