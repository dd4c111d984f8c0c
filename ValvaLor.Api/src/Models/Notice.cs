using System;
using ValvaLor.Api.Enums;
using Newtonsoft.Json;

namespace ValvaLor.Api.Models
{
    /// <summary>
    /// Contains the information for a notice
    /// </summary>
    public class Notice
    {
        /// <summary>
        /// Gets or sets the notice identifier
        /// </summary>
        public long NoticeId { get; set; }

        /// <summary>
        /// Gets or sets the account number
        /// </summary>
        public long AccountNumber { get; set; }

        /// <summary>
        /// Gets or sets the notice date
        /// </summary>
        public DateTime Date { get; set; }

        /// <summary>
        /// Gets or sets the document link
        /// </summary>
        public string DocumentLink { get; set; }

        /// <summary>
        /// Gets or sets the name of the notice
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets a value indicating if notice has been viewed
        /// </summary>
        public bool? HasBeenViewed { get; set; }

        /// <summary>
        /// Gets or sets the notice type
        /// </summary>
        [JsonIgnore]
        public StaticDocumentType Type { get; set; } = StaticDocumentType.Notices;
    }
}
