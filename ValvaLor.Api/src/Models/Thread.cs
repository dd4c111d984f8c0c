/*
 * Message thread summary with a nullable id, creation time, contact name and text. It is unrelated
 * to System.Threading.Thread.
 */
using System;

namespace ValvaLor.Api.Models
{
    public class Thread
    {
        public int? Id { get; set; }
        public DateTime CreatedTime { get; set; }
        public string ContactName { get; set; }
        public string MessageText { get; set; }
    }
}
