/*
 * Subject, numeric category and message text for a new incident.
 */
namespace ValvaLor.Api.Models
{
    public class CreateIncident
    {
        public string Subject { get; set; }

        public int Category { get; set; }

        public string Message { get; set; }
    }
}
