/*
 * Carries the message text for a new thread.
 */
namespace ValvaLor.Api.Models
{
    public class AddThread
    {
        public string Message { get; set; }
    }
}
