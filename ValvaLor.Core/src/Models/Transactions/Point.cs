/*
 * Describes one numbered entry with an icon and primary and secondary text.
 */
namespace ValvaLor.Core.Models.Transactions
{
    public class Point
    {
        public int Number { get; set; }
        public string Icon { get; set; }
        public string Description { get; set; }
        public string SecondaryDescription { get; set; }
    }
}
