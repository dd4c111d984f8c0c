/*
 * Localized lookup entry with an id, an ISO language code, a name and interpolation text.
 */
namespace ValvaLor.Api.Models
{
    public class TextType
    {
        public int Id { get; set; }
        public string ISOLanguageCode { get; set; }
        public string Name { get; set; }
        public string InterpolationText { get; set; }
    }
}
