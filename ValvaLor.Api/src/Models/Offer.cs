/*
 * Describes an offer by id and type string, with accepted and dismissed flags and a details
 * object.
 */
using System;
using Newtonsoft.Json;

namespace ValvaLor.Api.Models
{
    public class Offer
    {
        public const string SavingsOfferType = "savings-account";
        public long Id { get; set; }

        public string Type { get; set; }

        public bool Dismissed { get; set; }

        public bool Accepted { get; set; }

        public OfferDetails Details { get; set; }
    }

    public class OfferDetails
    {
        /// <summary>
        /// The hyphenated JSON key cannot be a C# name, so Newtonsoft maps it here.
        /// </summary>
        [JsonProperty("interest-rate")]
        public decimal InterestRate { get; set; }
    }
}
