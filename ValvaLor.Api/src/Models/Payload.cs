using System.Collections.Generic;
using Newtonsoft.Json;

namespace ValvaLor.Api.Models
{
    /// <summary>
    /// Request body carrying address compliance details.
    /// </summary>
    public class Payload
    {
        /// <summary>
        /// Gets or sets the compliance details
        /// </summary>
        public List<AddressComplianceDetail> ComplianceDetails { get; set; }
    }
}
