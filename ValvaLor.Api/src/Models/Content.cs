/*
 * A single key and value pair of text.
 */
namespace ValvaLor.Api.Models
{
    public class Content
    {
        public string Key { get; set; }

        public string Value { get; set; }
    }
}
