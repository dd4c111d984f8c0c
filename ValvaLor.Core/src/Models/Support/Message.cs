/*
 * Holds one support case. It includes the case number, title, open time, closed and read flags,
 * category, status and its comments as a mutable IList.
 */
using ValvaLor.Shared.Contracts.Api.Models;
using ValvaLor.Api.Models;
using System;
using System.Collections.Generic;

namespace ValvaLor.Core.Models.Support
{
    public class Message : IMessage
    {
        public string CaseNumber { get; set; }
        public string Title { get; set; }
        public DateTime Opened { get; set; }
        public bool IsClosed { get; set; }
        public bool IsRead { get; set; }
        public IList<IComment> Comments { get; set; }
        public string Category { get; set; }
        public string Status { get; set; }
    }
}
