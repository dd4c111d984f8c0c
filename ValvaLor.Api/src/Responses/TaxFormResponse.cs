/*
 * Tax document listing nested under a "payload" key, holding an account number, a stamp date and
 * the tax forms read from "taxDocuments".
 */
using System;
using System.Collections.Generic;
using ValvaLor.Api.Models;
using Newtonsoft.Json;

namespace ValvaLor.Api.Responses
{
    public class TaxFormResponse : ResponseBase
    {
        [JsonProperty("payload")]
        public TaxFormResponsePayload Payload { get; set; }
    }

    public class TaxFormResponsePayload
    {
        [JsonProperty("accountNumber")]
        public string AccountNumber { get; set; }

        /// <summary>
        /// The JSON key differs from the property name for TaxForms, so renaming either side needs
        /// the attribute kept in step.
        /// </summary>
        [JsonProperty("stampDate")]
        public DateTime StampDate { get; set; }

        [JsonProperty("taxDocuments")]
        public List<TaxForm> TaxForms { get; set; }
    }
}
