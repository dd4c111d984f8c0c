/*
 * Opens a new support message with its text and category.
 */
using ValvaLor.Shared.Contracts.Api.Requests;
using ValvaLor.Api.Requests;

namespace ValvaLor.Core.Models.Support {
    public class MessageRequest : IMessageRequest {
        public string SupportMessage { get; set; }
        public string Category { get; set; }
    }
}
