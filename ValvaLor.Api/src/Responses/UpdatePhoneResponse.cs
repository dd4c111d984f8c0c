/*
 * Adds nothing to ResponseBase, so a phone update reports only status fields.
 */
using Newtonsoft.Json;

namespace ValvaLor.Api.Responses
{
    public class UpdatePhoneResponse : ResponseBase
    {
    }
}
