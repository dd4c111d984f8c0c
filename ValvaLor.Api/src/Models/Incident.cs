using System;
using System.Collections.Generic;

namespace ValvaLor.Api.Models
{
    /// <summary>
    /// Model represents Incident to serialize the JSON object and send the request for Message Center domain.
    /// </summary>
    public class Incident 
    {
        /// <summary>
        /// Incident identifier; the other members document how the case number and dates map to the
        /// message list.
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// Gets or sets the Incident subject.
        /// </summary>
        /// <value>
        /// The title is same as Subject.
        /// </value>
        public string Subject { get; set; }        
        /// <summary>
        /// Gets or sets the name of the lookup.
        /// </summary>
        /// <value>
        /// The name of the lookup is same as Incident Case Number.
        /// </value>
        public string LookupName { get; set; }
        /// <summary>
        /// Gets or sets the created time.
        /// </summary>
        /// <value>
        /// The created time is value to display Incident date on messages list only.
        /// </value>
        public DateTime CreatedTime { get; set; }
        /// <summary>
        /// Gets or sets the updated time.
        /// </summary>
        /// <value>
        /// The updated time is value of Incident last modified time.
        /// </value>
        public DateTime UpdatedTime { get; set; }
        /// <summary>
        /// Gets or sets the category.
        /// </summary>
        /// <value>
        /// The category.
        /// </value>
        public int Category { get; set; }
        /// <summary>
        /// Gets or sets the status.
        /// </summary>
        /// <value>
        /// The status.
        /// </value>
        public int Status { get; set; }
        /// <summary>
        /// Gets or sets the attachment.
        /// </summary>
        /// <value>
        /// attachments should only been send during new incident generation.
        /// </value>
        public List<Attachment> Attachment { get; set; }
        /// <summary>
        /// Gets or sets the threads.
        /// </summary>
        /// <value>
        /// attachments should only been send with threads and not Incident. Each thread can have many attachments in it
        /// </value>
        public List<Thread> Threads { get; set; }
    }
}
