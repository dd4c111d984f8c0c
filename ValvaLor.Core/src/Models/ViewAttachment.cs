/*
 * Pairs an attachment with an optional incident id, which may be null.
 */
namespace ValvaLor.Core.Models
{
    public class ViewAttachment
    {
        public int? IncidentId { get; set; }
        public Attachment Attachment { get; set; }
    }
}
