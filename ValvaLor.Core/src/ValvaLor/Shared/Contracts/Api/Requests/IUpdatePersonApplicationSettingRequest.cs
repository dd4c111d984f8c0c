using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;
using ValvaLor.Core.Api.Requests;

namespace ValvaLor.Shared.Contracts.Api.Requests
{
    /// <summary>
    /// What UpdatePersonApplicationSettingRequest holds, as the screens read it.
    /// </summary>
    public interface IUpdatePersonApplicationSettingRequest
    {
        PersonApplicationSetting Setting { get; set; }
    }
}
