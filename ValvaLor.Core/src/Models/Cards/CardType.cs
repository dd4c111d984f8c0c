/*
 * Distinguishes a physical card from a virtual one.
 */
namespace ValvaLor.Core.Models.Cards
{
    public enum CardType
    {
        Physical,
        Virtual
    }
}
