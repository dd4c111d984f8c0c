/*
 * Account closure result carrying the date on which the account stops being available.
 */
using System;
using ValvaLor.Api.Models;

namespace ValvaLor.Api.Responses
{
    public class CloseAccountResponse : ResponseBase, IResponseBase
    {
        public DateTime AccountUnavailabilityDate { get; set; }
    }
}
