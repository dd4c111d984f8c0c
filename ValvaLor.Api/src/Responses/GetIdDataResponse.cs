/*
 * Identity contact data: one email address and a sequence of Msisdn entries.
 */
using System.Collections.Generic;
using ValvaLor.Api.Models;
using Newtonsoft.Json;

namespace ValvaLor.Api.Responses
{
    public class GetIdDataResponse : ResponseBase, IResponseBase
    {
        public string EmailAddress { get; set; }
        public IEnumerable<Msisdn> Msisdns { get; set; }
    }
}
