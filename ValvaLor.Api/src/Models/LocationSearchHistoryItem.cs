using System;
using ValvaLor.Api.Enums;
using Newtonsoft.Json;

namespace ValvaLor.Api.Models
{
    /// <summary>
    /// A class to represent a previously searched location.
    /// </summary>
    public class LocationSearchHistoryItem
    {
        /// <summary>
        /// Gets or sets the type of the location search history item.
        /// </summary>
        /// <value>
        /// The type.
        /// </value>
        public LocationType Type { get; set; }

        /// <summary>
        /// Gets or sets the search text.
        /// </summary>
        /// <value>
        /// The search text.
        /// </value>
        public string SearchText { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this item is mobile.
        /// </summary>
        /// <value>
        /// false if the search text is a Zip Code, "STATE,CITY", or "lat=XXX,long=XXX"
        /// </value>
        public bool IsMobile { get; set; }

        /// <summary>
        /// Gets or sets the search date.
        /// </summary>
        /// <value>
        /// The time when the search was performed.
        /// </value>
        public DateTime SearchDate { get; set; }
    }
}
