/*
 * Communication preferences: an unsubscribe-all flag, and separate email and push opt-outs for
 * marketing and payment messages. It also holds the push-enabled status and per-account CCEAccount
 * settings.
 */
using System.Collections.Generic;
using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;

namespace ValvaLor.Api.Responses
{
    public partial class CCESettingsResponse
        : ResponseBase, IResponseBase
    {

        public bool HasUnsubscribedAll { get; set; }
        public bool OptOutReceiveEmailMarketingComms { get; set; }
        public bool OptOutReceivePushMarketingComms { get; set; }
        public bool OptOutReceiveEmailPaymentComms { get; set; }
        public bool OptOutReceivePushPaymentComms { get; set; }
        public CCEPushEnabledStatus PushEnabled { get; set; }

        public IEnumerable<CCEAccount> AccountSettings { get; set; }
    }
}
