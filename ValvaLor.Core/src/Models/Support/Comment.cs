/*
 * Holds one support case comment: id, message, sender, sent time, status, title and an external
 * flag.
 */
using ValvaLor.Shared.Contracts.Api.Models;
using ValvaLor.Api.Models;
using System;

namespace ValvaLor.Core.Models.Support
{
    public class Comment : IComment
    {
        public long Id { get; set; }
        public string Message { get; set; }
        public string SentBy { get; set; }
        public DateTime Sent { get; set; }
        public string Status { get; set; }
        public string Title { get; set; }
        public bool IsExternal { get; set; }
    }
}
