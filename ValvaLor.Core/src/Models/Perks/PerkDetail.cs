/*
 * Display data for one perk: an image, texts and a NotBlank flag, with no logic.
 */
namespace ValvaLor.Core.Models.Perks
{
    public class PerkDetail
    {
        public string ImageText { get; set; }
        public string ImageSource { get; set; }
        public string Heading { get; set; }
        public string Description { get; set; }
        public bool NotBlank { get; set; }
    }
}
