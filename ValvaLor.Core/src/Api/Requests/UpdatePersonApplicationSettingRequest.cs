/*
 * Wraps a single PersonApplicationSetting so it can be sent as an update request.
 */
using ValvaLor.Shared.Contracts.Api.Requests;
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;

namespace ValvaLor.Core.Api.Requests
{
    public class UpdatePersonApplicationSettingRequest : IUpdatePersonApplicationSettingRequest
    {
        public PersonApplicationSetting Setting { get; set; }
    }
}
