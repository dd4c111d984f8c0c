/*
 * Groups statements, static documents, notices and promissory note document streams into four
 * lists on one response.
 */
using System.Collections.Generic;
using ValvaLor.Api.Models;

namespace ValvaLor.Api.Responses
{
    public class StatementsDocumentsResponse : ResponseBase
    {
        public List<Statement> Statements { get; set; }
        public List<StaticDocument> Documents { get; set; }
        public List<Notice> Notices { get; set; }
        public List<ProspectDocumentStream> PromissoryNotes { get; set; }
    }
}
