/*
 * The group is itself a list of documents with a heading. NoticesDocuments returns this same list,
 * and assigning to it replaces the contents in place.
 */
using System.Collections.Generic;
using ValvaLor.Core.Models.Document;

namespace ValvaLor.Core.Models.Transactions
{
    public class DocumentGroupModel : List<NoticesDocumentsModel>
    {
        public string Heading { get; set; }

        public List<NoticesDocumentsModel> NoticesDocuments
        {
            get => this;
            set
            {
                Clear();
                AddRange(value);
            }
        }
    }
}
