/*
 * Describes one stored document of a prospect: its type, owning prospect id, name, content type,
 * location and timestamps.
 */
using System;
using ValvaLor.Api.Enums;
using Newtonsoft.Json;

namespace ValvaLor.Api.Models
{
    /// <summary>
    /// Model class for ProspectDocument
    /// </summary>
    public class ProspectDocument
    {
        /// <summary>
        /// This is the PDF MIME type string, but ContentType is not set to it by default.
        /// </summary>
        public const string PdfContentType = "application/pdf";

        public long ProspectDocumentId { get; set; }

        public ProspectDocumentType ProspectDocumentType { get; set; }

        public long ProspectId { get; set; }

        /// <summary>
        /// Nullable, so a document can exist without a key.
        /// </summary>
        public long? DocumentKey { get; set; }

        public string Name { get; set; }

        public string ContentType { get; set; }

        public string Location { get; set; }

        public DateTime CreateDate { get; set; }

        public DateTime LastUpdateDate { get; set; }
    }
}
