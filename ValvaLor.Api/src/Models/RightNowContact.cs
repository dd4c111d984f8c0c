namespace ValvaLor.Api.Models
{
    /// <summary>
    /// Model class for right now.
    /// </summary>
    public class RightNowContact
    {
        /// <summary>
        /// Gets or sets the right now identifier.
        /// </summary>
        public int RightNowId { get; set; }
    }
}
