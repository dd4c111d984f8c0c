/*
 * A named document with a link, a date and a StaticDocumentType value.
 */
using ValvaLor.Api.Enums;
using System;

namespace ValvaLor.Api.Models
{
    public class StaticDocument
    {
        public string Name { get; set; }
        public string DocumentLink { get; set; }
        public StaticDocumentType DocumentType { get; set; }
        public DateTime Date { get; set; }
    }
}
