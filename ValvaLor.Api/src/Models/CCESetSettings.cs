/*
 * Every value is nullable, so each can be left unset in the request.
 */
namespace ValvaLor.Api.Models
{
    public class CCESetSettings
    {
        public string Id { get; set; }

        public bool? PushEnabled { get; set; }

        public bool? EmailEnabled { get; set; }

        public decimal? ConfigurableValue { get; set; }
    }
}
