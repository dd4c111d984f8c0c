namespace ValvaLor.Api.Models
{
    /// <summary>
    /// Class containing a deposit check source info
    /// </summary>
    public class DepositCheckSource
    {
        /// <summary>
        /// Gets or sets the source id (ie: "PC", "XP");
        /// </summary>
        public string Id { get; set; }
    }
}
