/*
 * Bundles the client version strings and lookup lists for each category. Every list uses TextType
 * except Labels, which uses DescriptionType.
 */
using System.Collections.Generic;

namespace ValvaLor.Api.Models
{
    public class Types
    {
        /// <summary>
        /// Version strings for each client platform, kept as plain text and not parsed.
        /// </summary>
        public string iOSVersion { get; set; }
        public string AndroidVersion { get; set; }
        public string WebVersion { get; set; }
        public IEnumerable<TextType> AccountGroups { get; set; }
        public IEnumerable<TextType> AccountStatuses { get; set; }
        public IEnumerable<TextType> AccountTypes { get; set; }
        public IEnumerable<TextType> AddressTypes { get; set; }
        public IEnumerable<TextType> CardStatuses { get; set; }
        public IEnumerable<TextType> CardTypes { get; set; }
        public IEnumerable<DescriptionType> Labels { get; set; }
        public IEnumerable<TextType> PaymentStatuses { get; set; }
        public IEnumerable<TextType> PaymentTypes { get; set; }
        public IEnumerable<TextType> TransactionStatuses { get; set; }
        public IEnumerable<TextType> TransactionTypes { get; set; }
        public IEnumerable<TextType> TransferStatuses { get; set; }
    }
}
