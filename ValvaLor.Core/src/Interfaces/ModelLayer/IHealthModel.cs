/*
 * Declares a single health check returning ApiHealthResponse.
 */
using System.Threading.Tasks;
using ValvaLor.Api.Responses;

namespace ValvaLor.Core.Interfaces.ModelLayer
{
    public interface IHealthModel : IBaseModel
    {
        Task<ApiHealthResponse> GetHealth();
    }
}
