using ValvaLor.Shared.Contracts.Api.Models;
using ValvaLor.Shared.Contracts.Api.Requests;

namespace ValvaLor.Core.Api.Requests
{
    public class UpdatePersonApplicationSettingRequest : IUpdatePersonApplicationSettingRequest
    {
        public IPersonApplicationSetting Setting { get; set; }
    }
}
