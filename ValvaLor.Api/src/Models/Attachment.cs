using System;

namespace ValvaLor.Api.Models
{
    /// <summary>
    /// A file attached to a support incident, as the server lists it.
    /// </summary>
    public class Attachment
    {
        public int? Id { get; set; }

        public int IncidentId { get; set; }

        public string ContactName { get; set; }

        public string FileName { get; set; }

        public string ContentType { get; set; }

        public string Description { get; set; }

        public DateTime CreatedTime { get; set; }

        public string Url { get; set; }
    }
}
