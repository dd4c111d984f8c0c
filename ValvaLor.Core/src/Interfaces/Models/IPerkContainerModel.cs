/*
 * Declares one asynchronous fetch of a person's perks response.
 */
using System.Threading.Tasks;
using ValvaLor.Api.Responses;

namespace ValvaLor.Core.Interfaces.Models
{
    public interface IPerkContainerModel
    {
        Task<PersonPerkResponse> Get();
    }
}
