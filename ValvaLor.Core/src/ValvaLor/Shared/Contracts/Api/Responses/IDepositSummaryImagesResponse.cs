/*
 * Screens read one deposited item through this interface: its transaction and person identifiers,
 * number, date, amount, and front and back images.
 */
using System;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Responses;

namespace ValvaLor.Shared.Contracts.Api.Responses
{
    /// <summary>
    /// What DepositSummaryImagesResponse holds, as the screens read it.
    /// </summary>
    public interface IDepositSummaryImagesResponse
    {
        long TransactionId { get; set; }
        long PersonId { get; set; }
        string Number { get; set; }
        DateTime Date { get; set; }
        decimal Amount { get; set; }
        /// <summary>
        /// Raw image bytes, with no format field alongside.
        /// </summary>
        byte[] FrontImage { get; set; }
        byte[] BackImage { get; set; }
    }
}
