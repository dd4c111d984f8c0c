namespace ValvaLor.Api.Models
{
    /// <summary>
    /// A send type, identified by id and name.
    /// </summary>
    public class SendType
    {
        /// <summary>
        /// Gets or sets the send type identifier.
        /// </summary>
        /// <value>
        /// The send type identifier.
        /// </value>
        public long Id { get; set; }

        /// <summary>
        /// Gets or sets the name of the send type.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        public string Name { get; set; }

        /// <summary>
        /// Last update is kept as a string, not a DateTime, so no date parsing happens on
        /// deserialization.
        /// </summary>
        public string LastUpdate { get; set; }
    }
}
