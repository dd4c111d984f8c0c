/*
 * Card data for adding a card to an Android wallet: a payload string, the cardholder name, the
 * phone number, the display name and the billing address.
 */
using ValvaLor.Api.Models;
using Newtonsoft.Json;

namespace ValvaLor.Api.Responses
{
    public class RetrieveCardInfoForAndroidResponse : ResponseBase
    {
        public string ModelEncryptionKeyAndroidPayload { get; set; }
        public string CardholderName { get; set; }
        public string PhoneNumber { get; set; }
        public string CardDisplayName { get; set; }
        public GooglePayAddress BillingAddress { get; set; }
    }
}
