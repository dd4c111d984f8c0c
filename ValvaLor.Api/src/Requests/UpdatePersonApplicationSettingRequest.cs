/*
 * Wraps one application setting for a person to update.
 */
using ValvaLor.Api.Models;

namespace ValvaLor.Api.Requests
{
    public class UpdatePersonApplicationSettingRequest
    {
        public PersonApplicationSetting Setting { get; set; }
    }
}
