/*
 * Holds the string keys and account filters for one money transfer flow, split into source and
 * destination halves. Every property starts null or false, and Reset fills them. Sources come from
 * WorkFlowHelper.InternalAccountsFilter, and destinations come from ExternalAccountsFilter limited
 * to verified accounts.
 */
using ValvaLor.Api.Enums;
using ValvaLor.Core.Helpers;
using ValvaLor.Shared.Contracts.Data;

namespace ValvaLor.Core.Models.Money
{
    public class MoveMoneyTransferExLoanSettings : IMoneyTransferSettings
    {
        public string WorkflowTitleKey { get; set; }
        public AccountType[] SourceFilterType { get; set; }
        public bool SourceVerifiedOnly { get; set; }
        public string SourceHeroText { get; set; }
        public string SourceHeroHighlight { get; set; }
        public string SourceHeading { get; set; }

        public AccountType[] DestinationFilterType { get; set; }
        public bool DestinationVerifiedOnly { get; set; }
        public string DestHeroText { get; set; }
        public string DestHeroHighlight { get; set; }
        public string DestHeading { get; set; }

        /// <summary>
        /// Call Reset before the settings are read, since nothing else assigns values; calling it
        /// again restores these values over any earlier changes. The values match
        /// MoveMoneyTransferExSettings.
        /// </summary>
        public void Reset()
        {
            WorkflowTitleKey = "MoveMoneyTransferExWorkflowTitle";
            SourceFilterType = WorkFlowHelper.InternalAccountsFilter;
            SourceVerifiedOnly = false;
            SourceHeroText = "MoveMoneyAccountSelectionSourceHero";
            SourceHeroHighlight = "MoveMoneyAccountSelectionSourceHeroHighlight";
            SourceHeading = "MoveMoneyAccountExternalSourceHeading";

            DestinationFilterType = WorkFlowHelper.ExternalAccountsFilter;
            DestinationVerifiedOnly = true;
            DestHeroText = "MoveMoneyAccountSelectionDestinationHero";
            DestHeroHighlight = "MoveMoneyAccountSelectionDestinationHeroHighlight";
            DestHeading = "MoveMoneyExternalAccountSelectionHeading";
        }
    }
}
