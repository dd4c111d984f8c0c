/*
 * Push registration result, reported as a CCEPushEnabledStatus enum value.
 */
using ValvaLor.Api.Enums;

namespace ValvaLor.Api.Responses
{
    public class CCERegistrationResponse : ResponseBase, IResponseBase
    {
        public CCEPushEnabledStatus PushRegistrationFlag { get; set; }
    }
}
