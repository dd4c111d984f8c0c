namespace ValvaLor.Api.Models
{
    /// <summary>
    /// Model containing the month and year
    /// </summary>
    public class QualifiedTransaction
    {
        /// <summary>
        /// Gets or sets the formatted month in Year
        /// </summary>
        public string Month { get; set; }

        /// <summary>
        /// Gets or sets the year
        /// </summary>
        public int Year { get; set; }
    }
}
