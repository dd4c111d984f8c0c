/*
 * Wraps the incident to create; it is null until set.
 */
using ValvaLor.Api.Models;

namespace ValvaLor.Api.Requests
{
    public class CreateIncidentRequest
    {
        public CreateIncident CreateIncident { get; set; }
    }
}
