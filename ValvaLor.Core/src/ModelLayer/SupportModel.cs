/*
 * Forwards FAQ requests to the support service through BaseModel's ValvaLorAPIService wrapper and
 * keeps no state of its own; GetFaqs passes its type argument on, using 0 when the caller omits
 * it.
 */
using ValvaLor.Api.Interfaces.Services;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Interfaces.ModelLayer;
using MvvmCross.Logging;
using MvvmCross.Navigation;
using System.Threading.Tasks;

namespace ValvaLor.Core.ModelLayer
{
    public class SupportModel : BaseModel, ISupportModel
    {
        private readonly ISupportService _supportService;
        
        public SupportModel(ISupportService supportService, IMvxLog mvxLog, IMvxNavigationService navService, Config config): base(mvxLog, navService, config)
        {
            _supportService = supportService;
        }
        
        public Task<SupportFaqResponse> GetFaqs(int type = 0)
        {
            return ValvaLorAPIService(() => _supportService.GetFaqs(type));
        }
    }
}
