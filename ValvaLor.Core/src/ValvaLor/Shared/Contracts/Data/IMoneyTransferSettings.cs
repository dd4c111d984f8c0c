using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;

namespace ValvaLor.Shared.Contracts.Data
{
    /// <summary>
    /// Manages the state of the transfer between two accounts!
    /// You can select a debit card, bank account, external account.
    /// </summary>
    public interface IMoneyTransferSettings
    {
        // This is the Title of the Workflow
        // 'MoneyTransferWorkflowTitle' -> Transfer Money

        // Managing the _source_ account!
        // Source

        string WorkflowTitleKey { get; set; }

        /// <summary>
        /// Only account types in this array are offered as a source.
        /// </summary>
        AccountType[] SourceFilterType { get; set; }

        /// <summary>
        /// When true, only verified accounts are listed as sources.
        /// </summary>
        bool SourceVerifiedOnly { get; set; }

        // Filtered for 'MicroDeposit' and 'AccountNumberText'
        // FromWhere = 'MoneyTransferSourceHeroText'
        // FromWhereHighlight = 'MoneyTransferSourceHeroHighlight'
        // source_FromWhere = 'MoneyTransferSourceHeading'
        // filtering = Bank Account, External Account, Debit Card, Deposit Check.

        string SourceHeroText { get; set; }
        /// <summary>
        /// The part of the hero text shown highlighted.
        /// </summary>
        string SourceHeroHighlight { get; set; }

        /// <summary>
        /// Heading text key for the source picker.
        /// </summary>
        string SourceHeading { get; set; }


        // Managing the _destination_ account!

        // Filtered by 'NotDepositCheck'
        // DestFilter = Bank Account, External Account, Debit Card
        // ToWhere = 'MoneyTransferDestHeroText'
        // ToWhereHighlight = 'MoneyTransferDestHeroHighlight'
        // dest_ToWhere = 'MoneyTransferDestHeading'

        AccountType[] DestinationFilterType { get; set; }

        /// <summary>
        /// When true, only verified accounts are listed as destinations.
        /// </summary>
        bool DestinationVerifiedOnly { get; set; }

        string DestHeroText { get; set; }
        /// <summary>
        /// The part of the destination hero text shown highlighted.
        /// </summary>
        string DestHeroHighlight { get; set; }

        /// <summary>
        /// Heading text key for the destination picker.
        /// </summary>
        string DestHeading { get; set; }

        /// <summary>
        /// Clears the workflow state so the next transfer starts fresh.
        /// </summary>
        void Reset();
    }
}
