using System;
using System.Collections.Generic;

namespace ValvaLor.Api.Models
{
    /// <summary>
    /// Model to hold data of each message.
    /// </summary>
    public class Message
    {
        /// <summary>
        /// Gets or sets the case number. 
        /// </summary>
        /// <value>
        /// Pure case number, parsing unnessessary text if needed
        /// </value>
        public string CaseNumber { get; set; }

        /// <summary>
        /// Gets or sets the title.
        /// </summary>
        /// <value>
        /// The Title of the incident.
        /// </value>
        public string Title { get; set; }

        /// <summary>
        /// Gets or sets the opened date time.
        /// </summary>
        /// <value>
        /// The opended date time.
        /// </value>
        public DateTime Opened { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="Message"/> is closed.
        /// </summary>
        /// <value>
        /// To decide if the message is open or closed.
        /// </value>
        public bool IsClosed { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether or not a message is read.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is read; otherwise, <c>false</c>.
        /// </value>
        public bool IsRead { get; set; }

        /// <summary>
        /// Gets or sets the comments.
        /// </summary>
        /// <value>
        /// The comments.
        /// </value>
        public IList<Comment> Comments { get; set; }

        /// <summary>
        /// Gets or sets the category.
        /// </summary>
        /// <value>
        /// The message category description.
        /// </value>
        public string Category { get; set; }

        /// <summary>
        /// Gets or sets the status.
        /// </summary>
        /// <value>
        /// The message status description.
        /// </value>
        public string Status { get; set; }
    }
}
