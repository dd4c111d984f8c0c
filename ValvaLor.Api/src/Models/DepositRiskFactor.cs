namespace ValvaLor.Api.Models
{
    /// <summary>
    /// Model that contains the description and additional information for the risk factor.
    /// </summary>
    public class DepositRiskFactor
    {
        /// <summary>
        /// Gets or sets the deposit risk factor description.
        /// </summary>
        /// <value>
        /// The deposit risk factor description.
        /// </value>
        public string DepositRiskFactorDescription { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is confirmable.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is confirmable; otherwise, <c>false</c>.
        /// </value>
        public bool IsConfirmable { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is fixable.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is fixable; otherwise, <c>false</c>.
        /// </value>
        public bool IsFixable { get; set; }

        /// <summary>
        /// Gets or sets the risk severity.
        /// </summary>
        /// <value>
        /// The risk severity.
        /// </value>
        public string RiskSeverity { get; set; }

        /// <summary>
        /// Gets or sets the affected fields: a list of property names.
        /// </summary>
        /// <value>
        /// The affected fields.
        /// </value>
        public string[] AffectedFields { get; set; }
    }
}
