using System.Collections.Generic;
using Newtonsoft.Json;

namespace ValvaLor.Api.Models
{
    /// <summary>
    /// Model that contains the form template and other fields needed for new switch.
    /// </summary>
    public class DepositorNewSwitchTemplate
    {
        /// <summary>
        /// Gets or sets the customer created depositor identifier.
        /// </summary>
        /// <value>
        /// The customer created depositor identifier.
        /// </value>
        public int? CustomerCreatedDepositorId { get; set; }

        /// <summary>
        /// Gets or sets the depositor identifier.
        /// </summary>
        /// <value>
        /// The depositor identifier.
        /// </value>
        public int? DepositorId { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is online only URL mobile friendly.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is online only URL mobile friendly; otherwise, <c>false</c>.
        /// </value>
        public bool IsOnlineOnlyUrlMobileFriendly { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is processed via adp.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is processed via adp; otherwise, <c>false</c>.
        /// </value>
        public bool IsProcessedViaAdp { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is splitting deposits possible.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is splitting deposits possible; otherwise, <c>false</c>.
        /// </value>
        public bool IsSplittingDepositsPossible { get; set; }

        /// <summary>
        /// Gets or sets the online only instructions.
        /// </summary>
        /// <value>
        /// The online only instructions.
        /// </value>
        public string OnlineOnlyInstructions { get; set; }

        /// <summary>
        /// Gets or sets the online only URL.
        /// </summary>
        /// <value>
        /// The online only URL.
        /// </value>
        public string OnlineOnlyUrl { get; set; }

        /// <summary>
        /// Gets or sets the print only instructions.
        /// </summary>
        /// <value>
        /// The print only instructions.
        /// </value>
        public string PrintOnlyInstructions { get; set; }

        /// <summary>
        /// Gets or sets the profile identifier.
        /// </summary>
        /// <value>
        /// The profile identifier.
        /// </value>
        public int ProfileId { get; set; }

        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        /// <value>
        /// The type.
        /// </value>
        public string Type { get; set; }

        /// <summary>
        /// Gets or sets the Terms and Conditions content
        /// </summary>
        public string TermsAndConditions { get; set; }

        /// <summary>
        /// Gets or sets the split account type checking limit.
        /// </summary>
        /// <value>
        /// The split account type checking limit.
        /// </value>
        public int? SplitAccountTypeCheckingLimit { get; set; }

        /// <summary>
        /// Gets or sets the split account type savings limit.
        /// </summary>
        /// <value>
        /// The split account type savings limit.
        /// </value>
        public int? SplitAccountTypeSavingsLimit { get; set; }

        /// <summary>
        /// Gets or sets a model containing the form pdf.
        /// </summary>
        /// <value>
        /// The form PDF.
        /// </value>
        public FormPdf Form { get; set; }

        /// <summary>
        /// Gets or sets a collection of Depositor split information.
        /// </summary>
        /// <value>
        /// A collection of Depositor split information.
        /// </value>
        public IEnumerable<DepositSplitInfo> DepositSplitInfo { get; set; }
    }
}
