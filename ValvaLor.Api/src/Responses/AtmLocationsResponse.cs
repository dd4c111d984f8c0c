/*
 * ATM locations returned alongside a pair of decimal lat and lon coordinates.
 */
using System.Collections.Generic;
using ValvaLor.Api.Models;

namespace ValvaLor.Api.Responses
{

    public class AtmLocationsResponse : ResponseBase, IResponseBase
    {
        public decimal lat { get; set; }
        public decimal lon { get; set; }
        public IEnumerable<AtmLocation> Locations { get; set; }
    }
}
