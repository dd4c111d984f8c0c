/*
 * Returns activation data, encrypted pass data and an ephemeral public key as strings.
 */
using Newtonsoft.Json;

namespace ValvaLor.Api.Responses
{
    public class RetrieveCardInfoForAppleResponse : ResponseBase
    {
        public string ActivationData { get; set; }
        public string EncryptedPassData { get; set; }
        public string EphemeralPublicKey { get; set; }
    }
}
