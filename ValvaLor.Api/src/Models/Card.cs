using System;

namespace ValvaLor.Api.Models
{
    public class Card
    {
        /// <summary>
        /// Will be replaced by CoreXRef.
        /// </summary>
        public long CardId { get; set; }

        /// <summary>
        /// Owner of the card.
        /// </summary>
        public int PersonId { get; set; }
        
        /// <summary>
        /// Last four digits of the card belonging to this user. Only last 4 is acquired and stored in database.
        /// </summary>
        public string CardLastFourNumber { get; set; }

        /// <summary>
        /// Pan number representing the card.
        /// </summary>
        public string CardPanNumber { get; set; }

        /// <summary>
        /// Actual number of the card. This is only available to the user when viewing their own card info.
        /// </summary>
        public string CardNumber { get; set; }

        /// <summary>
        /// Status of the card. Enum
        /// </summary>
        public short CardStatusId { get; set; }

        /// <summary>
        /// The type of card delivered toUser. Enum
        /// </summary>
        public short CardTypeId { get; set; }

        /// <summary>
        /// Date in which the card is issued.
        /// </summary>
        public DateTime IssueDate { get; set; }

        /// <summary>
        /// Date in which the card will expire.
        /// </summary>
        public DateTime ExpireDate { get; set; }

        /// <summary>
        /// The 3 digit security code on the card. Only visible to the owner of the card.
        /// </summary>
        public string CVV { get; set; }

        /// <summary>
        /// Bool checks if the card is within 90 days of expiration.
        /// </summary>
        public bool IsExpiringOrExpired { get; set; }

        /// <summary>
        /// The name on the front of the card.
        /// </summary>
        public string CardHolderName { get; set; }

        /// <summary>
        /// Bool determines if the user has set their PIN.
        /// </summary>
        public bool IsPinSet { get; set; }

        /// <summary>
        /// A virtual card cannot be swiped for transactions however they can be used for online transactions and they can also
        /// add CoreEpay for ApplePay and GooglePay.
        /// </summary>
        public bool IsVirtual { get; set; }

        /// <summary>
        /// Unused string.
        /// </summary>
        public string CardReason { get; set; }

        /// <summary>
        /// Starts as an empty object rather than null, so readers can reach its members without a
        /// null check.
        /// </summary>
        public CardDetails AccountDetails { get; set; } = new CardDetails();

        /// <summary>
        /// Starts as an empty object rather than null, as with AccountDetails.
        /// </summary>
        public ShipmentAddress ShipmentAddress { get; set; } = new ShipmentAddress();
    }
}
