namespace ValvaLor.Api.Models
{
    /// <summary>
    /// Model describing a single error returned by the backoffice
    /// </summary>
    public class ErrorInfo
    {
        /// <summary>
        /// Gets or sets error message
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// Gets or sets the stack trace. Only carry string if the stack trace is available
        /// </summary>
        /// <value>
        /// The stack trace.
        /// </value>
        public string StackTrace { get; set; }
    }
}
