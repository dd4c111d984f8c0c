namespace ValvaLor.Api.Models
{
    /// <summary>
    /// A class that represents the type of a description.
    /// </summary>
    public class DescriptionType
    {
        /// <summary>
        /// Gets or sets the description of the description type.
        /// </summary>
        /// <value>
        /// The description of the description type.
        /// </value>
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the identifier of the description type.
        /// </summary>
        /// <value>
        /// The identifier of the description type.
        /// </value>
        public string Identifier { get; set; }

        /// <summary>
        /// Gets or sets the name of the description type.
        /// </summary>
        /// <value>
        /// The name of the description type.
        /// </value>
        public string Name { get; set; }
    }
}
