/*
 * Declares a FAQ fetch whose type argument is 0 when omitted.
 */
using System.Threading.Tasks;
using ValvaLor.Api.Responses;

namespace ValvaLor.Core.Interfaces.ModelLayer
{
    public interface ISupportModel : IBaseModel
    {
        Task<SupportFaqResponse> GetFaqs(int type = 0);
    }
}
