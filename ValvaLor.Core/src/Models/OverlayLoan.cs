/*
 * Wraps a single loan object so it travels as one payload.
 */
using ValvaLor.Api.Models;

namespace ValvaLor.Core.Models
{
    public class OverlayLoan
    {
        public Loan Loan { get; set; }
    }
}
