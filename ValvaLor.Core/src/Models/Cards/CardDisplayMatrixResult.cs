/*
 * Wraps a CardType; the only constructor sets it, so instances never carry null despite the
 * nullable type.
 */
using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;

namespace ValvaLor.Core.Models.Cards
{
    public class CardDisplayMatrixResult
    {
        public CardDisplayMatrixResult(CardType cardType)
        {
            this.CardType = cardType;
        }

        public CardType? CardType { get; }
    }
}
