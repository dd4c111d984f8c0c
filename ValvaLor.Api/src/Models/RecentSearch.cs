using System;

namespace ValvaLor.Api.Models
{
    /// <summary>
    /// A class to represent a recent search.
    /// </summary>
    public class RecentSearch
    {
        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        /// <value>
        /// The type.
        /// </value>
        public string Type { get; set; }

        /// <summary>
        /// Gets or sets the search text.
        /// </summary>
        /// <value>
        /// The search text.
        /// </value>
        public string SearchText { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is mobile.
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
