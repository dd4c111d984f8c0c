/*
 * Groups a virtual card and a physical card with an integer count.
 */
using ValvaLor.Api.Models;

namespace ValvaLor.Core.Models.Cards
{
    public class CardPair
    {
        public Card VirtualCard { get; set; }
        public Card PhysicalCard { get; set; }
        public int Count { get; set; }
    }
}
