/*
 * Tells why a card is being replaced: as a replacement or because it expired.
 */
namespace ValvaLor.Core.Models.Cards
{
    public enum CardReplaceType
    {
        Replacement,
        Expired
    }
}
