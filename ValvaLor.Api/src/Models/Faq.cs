using System.Collections;
using System.Collections.Generic;

namespace ValvaLor.Api.Models
{
    /// <summary>
    /// The model class representing FAQs.
    /// </summary>
    public class Faq
    {
        /// <summary>
        /// Gets or sets the question.
        /// </summary>
        public string Question { get; set; }

        /// <summary>
        /// Gets or sets the answer.
        /// </summary>
        public string Answer { get; set; }

        /// <summary>
        /// Gets or sets the list of tags.
        /// </summary>
        public IEnumerable<IDictionary<string, string>> Tags { get; set; }

        /// <summary>
        /// Gets or sets the comma seperated formatted channel list.
        /// </summary>
        public string Channels { get; set; }
    }
}
