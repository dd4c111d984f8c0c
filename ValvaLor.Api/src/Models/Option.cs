namespace ValvaLor.Api.Models
{
    /// <summary>
    /// Notification option model class.
    /// </summary>
    public class Option
    {
        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        public int Type { get; set; }

        /// <summary>
        /// Gets or sets the text.
        /// </summary>
        public string Text { get; set; }
    }
}
