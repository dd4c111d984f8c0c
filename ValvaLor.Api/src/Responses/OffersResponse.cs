/*
 * Returns a sequence of Offer items along with the shared response status members.
 */
using System.Collections.Generic;
using ValvaLor.Api.Models;
using Newtonsoft.Json;

namespace ValvaLor.Api.Responses
{
    public class OffersResponse : ResponseBase
    {
        public IEnumerable<Offer> Offers { get; set; }
    }
}
