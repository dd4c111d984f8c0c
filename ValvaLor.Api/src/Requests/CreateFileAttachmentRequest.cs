/*
 * Wraps one attachment; the property starts null until set.
 */
using ValvaLor.Api.Models;

namespace ValvaLor.Api.Requests
{
    public class CreateFileAttachmentRequest
    {
        public CreateFileAttachment CreateFileAttachment { get; set; }
    }
}
