/*
 * Asks for resources by scope and iso, with a last-updated UTC date.
 */
using System;

namespace ValvaLor.Api.Requests
{
    public class GetResourcesRequest
    {
        public string Scope { get; set; }

        public string Iso { get; set; }

        public DateTime LastUpdatedDateUtc { get; set; }
    }
}
