/*
 * Reports prepaid status and whether the wallet ACH, wallet card and auto-pay offers apply.
 */
using Newtonsoft.Json;

namespace ValvaLor.Api.Responses
{
    public class WalletEligibilityResponse : ResponseBase
    {
        public bool IsPrepaid { get; set; }
        public bool IsWalletAchOffer { get; set; }
        public bool IsWalletCardOffer { get; set; }
        public bool IsAutoPayOffer { get; set; }
    }
}
