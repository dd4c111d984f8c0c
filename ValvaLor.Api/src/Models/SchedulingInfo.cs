using System;
using ValvaLor.Api.Converters;
using ValvaLor.Api.Enums;
using Newtonsoft.Json;

namespace ValvaLor.Api.Models
{
    /// <summary>
    /// Contains the information of a recurring event
    /// </summary>
    public class SchedulingInfo
    {
        /// <summary>
        /// Gets or sets the start date
        /// </summary>
        [JsonConverter(typeof(DateFormatConverter), "yyyy-MM-dd")]
        public DateTime StartDate { get; set; }

        /// <summary>
        /// Gets or sets the end date
        /// </summary>
        [JsonConverter(typeof(DateFormatConverter), "yyyy-MM-dd")]
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Gets or sets the frequency date
        /// </summary>
        public Frequency Frequency { get; set; }
    }
}
