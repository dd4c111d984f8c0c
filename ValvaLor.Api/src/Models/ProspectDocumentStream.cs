/*
 * Pairs document metadata with its raw content as a byte array.
 */
namespace ValvaLor.Api.Models
{
    public class ProspectDocumentStream
    {
        public ProspectDocument Document { get; set; }

        public byte[] Stream { get; set; }
    }
}
