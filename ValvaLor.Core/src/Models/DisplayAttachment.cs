/*
 * Wraps an Attachment with flags saying whether it is new and whether it is external.
 */
namespace ValvaLor.Core.Models
{
    public class DisplayAttachment
    {
        public Attachment Attachment { get; set; }
        public bool IsNewFile { get; set; } = false;
        public bool IsExternal { get; set; } = false;
    }
}
