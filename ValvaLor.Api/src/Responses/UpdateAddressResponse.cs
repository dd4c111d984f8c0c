/*
 * Wraps a Payload object returned from an address update.
 */
using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;

namespace ValvaLor.Api.Responses
{
    public class UpdateAddressResponse : ResponseBase
    {
        public Payload Payload { get; set; }
    }
}
