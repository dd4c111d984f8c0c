/*
 * Holds the string keys and account filters for the internal transfer flow, split into source and
 * destination halves. Every property starts null or false, and Reset fills them. Both sides use
 * WorkFlowHelper.InternalAccountsFilter, neither requires verified accounts, and the title and
 * heading keys differ from the external settings.
 */
using ValvaLor.Api.Enums;
using ValvaLor.Core.Helpers;
using ValvaLor.Shared.Contracts.Data;

namespace ValvaLor.Core.Models.Money
{
    public class MoveMoneyTransferInSettings : IMoneyTransferSettings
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
        /// again restores these values over any earlier changes.
        /// </summary>
        public void Reset()
        {
            WorkflowTitleKey = "MoveMoneyTransferInWorkflowTitle";
            SourceFilterType = WorkFlowHelper.InternalAccountsFilter;
            SourceVerifiedOnly = false;
            SourceHeroText = "MoveMoneyAccountSelectionSourceHero";
            SourceHeroHighlight = "MoveMoneyAccountSelectionSourceHeroHighlight";
            SourceHeading = "MoveMoneyAccountSelectionSourceHeading";

            DestinationFilterType = WorkFlowHelper.InternalAccountsFilter;
            DestinationVerifiedOnly = false;
            DestHeroText = "MoveMoneyAccountSelectionDestinationHero";
            DestHeroHighlight = "MoveMoneyAccountSelectionDestinationHeroHighlight";
            DestHeading = "MoveMoneyAccountSelectionDestinationHeading";
        }
    }
}
