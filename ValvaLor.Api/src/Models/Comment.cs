/*
 * One message in a conversation: id, text, sender, sent time, status, title and whether it is
 * external.
 */
using System;

namespace ValvaLor.Api.Models
{
    public class Comment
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
