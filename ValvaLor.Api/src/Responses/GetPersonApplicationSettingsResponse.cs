/*
 * A list of a person's application settings plus the shared status members.
 */
using ValvaLor.Api.Models;

namespace ValvaLor.Api.Responses
{
    public class GetPersonApplicationSettingsResponse : ResponseBase<PersonApplicationSetting>
    {
    }
}
