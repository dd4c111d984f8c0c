/*
 * Attachment creation result reduced to a single Success flag.
 */
using ValvaLor.Api.Models;
using Newtonsoft.Json;

namespace ValvaLor.Api.Responses
{
    public class CreateFileAttachmentResponse : ResponseBase, IResponseBase
    {
        public bool Success { get; set; }
    }
}
