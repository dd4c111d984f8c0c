namespace ValvaLor.Api.Models
{
    /// <summary>
    /// Model with the depositor split capabilities
    /// </summary>
    public class DepositSplitInfo
    {
        /// <summary>
        /// Gets or sets a value indicating whether [supports fixed amounts].
        /// </summary>
        /// <value>
        /// <c>true</c> if [supports fixed amounts]; otherwise, <c>false</c>.
        /// </value>
        public bool SupportsFixedAmounts { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [supports percentage].
        /// </summary>
        /// <value>
        /// <c>true</c> if [supports percentage]; otherwise, <c>false</c>.
        /// </value>
        public bool SupportsPercentage { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [supports remainder].
        /// </summary>
        /// <value>
        /// <c>true</c> if [supports remainder]; otherwise, <c>false</c>.
        /// </value>
        public bool SupportsRemainder { get; set; }

        /// <summary>
        /// Gets or sets index of the split.
        /// </summary>
        /// <value>
        /// The index of the split.
        /// </value>
        public int SplitIndex { get; set; }
    }
}
