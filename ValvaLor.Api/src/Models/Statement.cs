/*
 * One account statement: a numeric account number, a date and a document link.
 */
using System;

namespace ValvaLor.Api.Models
{
    public class Statement
    {
        public long AccountNumber { get; set; }
        public DateTime Date { get; set; }
        public string DocumentLink { get; set; }
    }
}
