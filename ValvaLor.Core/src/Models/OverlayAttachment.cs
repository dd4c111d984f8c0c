/*
 * Bundles attachment files, a background image and an incident with flags about new attachments
 * and messages; NewOnly, IsNewMessage and IsAddingMessages default to false.
 */
using ValvaLor.Core.ViewModels.Support;
using System.Collections.Generic;

namespace ValvaLor.Core.Models
{
    public class OverlayAttachment
    {
        public List<Attachment> Files { get; set; }
        public byte[] BackgroundImage { get; set; }
        public bool ShouldAllowNewAttachments { get; set; }
        public DisplayIncident Incident { get; set; }
        public bool NewOnly { get; set; } = false;
        public bool IsNewMessage { get; set; } = false;
        public bool IsAddingMessages { get; set; } = false;
    }
}
