using ValvaLor.Api.Interfaces.Services;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Interfaces.ModelLayer;
using MvvmCross.Logging;
using MvvmCross.Navigation;
using System.Threading.Tasks;

namespace ValvaLor.Core.ModelLayer
{
    /// <summary>
    /// Thin pass-through to IRdcService; every call is routed through ValvaLorAPIService from
    /// BaseModel rather than calling the service directly.
    /// </summary>
    public class RdcModel : BaseModel, IRdcModel
    {
        private readonly IRdcService _rdcService;
        
        public RdcModel(IRdcService rdcService, IMvxLog mvxLog, IMvxNavigationService navService, Config config) : base(mvxLog, navService, config)
        {
            _rdcService = rdcService;
        }
        
        /// <summary>
        /// Each method hands ValvaLorAPIService a lambda, so the service call runs inside that
        /// wrapper and not when the lambda is built.
        /// </summary>
        public Task<RdcResponseBase> AcceptTerms()
        {
            return ValvaLorAPIService(() => _rdcService.AcceptTerms());
        }
        
        public Task<PerformCheckDepositResponse> DepositCapture(DepositCaptureRequest request)
        {
            return ValvaLorAPIService(() => _rdcService.DepositCapture(request));
        }
        
        public Task<RdcResponseBase> EmailReceipt(EmailReceiptRequest request)
	    {
            return ValvaLorAPIService(() => _rdcService.EmailReceipt(request));
        }
        
        public Task<GetTermsResponse> GetTerms()
        {
            return ValvaLorAPIService(() => _rdcService.GetTerms());
        }
        
        /// <summary>
        /// The misspelt name matches the IRdcService member it forwards to, so renaming one means
        /// renaming both.
        /// </summary>
        public Task<SingleSignOnResponse> IsUserAuthroized()
        {
            return ValvaLorAPIService(() => _rdcService.IsUserAuthroized());
        }
        
        public Task<RdcResponseBase> StartBatch(StartBatchRequest request)
        {
            return ValvaLorAPIService(() => _rdcService.StartBatch(request));
        }
    }
}
