/*
 * A message text identified by a code string.
 */
namespace ValvaLor.Api.Models
{
    public class CustomizableMessage
    {
        public string Code { get; set; }

        public string Text { get; set; }
    }
}
