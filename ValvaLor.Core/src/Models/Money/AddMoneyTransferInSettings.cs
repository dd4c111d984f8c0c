/*
 * Supplies the settings for moving money in from an outside account. Reset fills every
 * IMoneyTransferSettings member: the source uses WorkFlowHelper.ExternalAccountsFilter and must be
 * verified, while the destination uses WorkFlowHelper.InternalAccountsFilter and need not be.
 * Until Reset runs, every member keeps its default of null or false.
 */
using ValvaLor.Api.Enums;
using ValvaLor.Core.Helpers;
using ValvaLor.Shared.Contracts.Data;

namespace ValvaLor.Core.Models.Money
{
    public class AddMoneyTransferInSettings : IMoneyTransferSettings
    {
        #region IMoneyTransferSettings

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

        #endregion

        /// <summary>
        /// Must be called before use. It overwrites every member, so calling it again restores
        /// these values after any caller has changed them.
        /// </summary>
        public void Reset()
        {
            WorkflowTitleKey = "AddMoneyTransferInWorkflowTitle";
            SourceFilterType = WorkFlowHelper.ExternalAccountsFilter;
            SourceVerifiedOnly = true;
            SourceHeroText = "AddMoneyAccountSelectionSourceHero";
            SourceHeroHighlight = "AddMoneyAccountSelectionSourceHeroHighlight";
            SourceHeading = "AddMoneyAccountSelectionSourceHeroHighlight";

            DestinationFilterType = WorkFlowHelper.InternalAccountsFilter;
            DestinationVerifiedOnly = false;
            DestHeroText = "AddMoneyAccountSelectionDestinationHero";
            DestHeroHighlight = "AddMoneyAccountSelectionDestinationHeroHighlight";
            DestHeading = "AddMoneyAccountSelectionDestinationHeading";
        }
    }
}
