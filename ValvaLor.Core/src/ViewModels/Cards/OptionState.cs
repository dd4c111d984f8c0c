using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;
using Newtonsoft.Json;

namespace ValvaLor.Core.ViewModels.Cards
{
    /// <summary>
    /// States or Reason of the reported card
    /// </summary>
    public enum OptionState
    {
        /// <summary>
        /// Disable the card.
        /// Calls the same BAP as Lost Card.
        /// </summary>
        DisableCard,

        /// <summary>
        /// Will issue a new card with new card number.
        /// Will disable the current debit card. 
        /// </summary>
        LostCard,

        /// <summary>
        /// Will issue a new card with new card number.
        /// Will disable the current debit card. 
        /// </summary>
        StolenCard,

        /// <summary>
        /// Will issue a new card with new card number.
        /// Will disable the current debit card. 
        /// </summary>
        DamagedCard,

        /// <summary>
        /// Will issue a new card with new card number.
        /// Will disable the current debit card. 
        /// </summary>
        ExpiredCard
    }
}
