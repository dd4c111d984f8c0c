using System.Collections.Generic;

namespace ValvaLor.Api.Models
{
    /// <summary>
    /// Model containing the form pdf.
    /// </summary>
    public class FormPdf
    {
        /// <summary>
        /// Gets or sets the form fields.
        /// </summary>
        /// <value>
        /// The form fields.
        /// </value>
        public List<FormField> FormFields { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        public string Name { get; set; }
    }
}
