using System.Collections.Generic;

namespace ValvaLor.Api.Models
{
    /// <summary>
    /// Model used returning operation status from backoffice
    /// Contains a list of errors (list of <see cref="ErrorInfo"/>), each of them containing a error status and message
    /// </summary>
    public class ErrorCommon
    {
        /// <summary>
        /// Gets or sets the list of errors
        /// </summary>
        public IEnumerable<ErrorInfo> ErrorList { get; set; }
    }
}
