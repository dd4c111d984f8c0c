/*
 * Carries only the 64-bit id of the card whose status is requested.
 */
using System;
using ValvaLor.Api.Models;

namespace ValvaLor.Api.Requests
{
    public class CardStatusRequest
    {
        public Int64 CardId { get; set; }
    }
}
