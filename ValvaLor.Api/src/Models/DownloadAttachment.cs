namespace ValvaLor.Api.Models
{
    /// <summary>
    /// Model holding the data of a downloaded attachment.
    /// </summary>
    public class DownloadAttachment
    {
        /// <summary>
        /// Gets or sets the data.
        /// </summary>
        /// <value>
        /// The data.
        /// </value>
        public string Data { get; set; }
    }
}
