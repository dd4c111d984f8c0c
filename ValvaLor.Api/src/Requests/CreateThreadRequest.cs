/*
 * Names the incident by id and carries the thread's message.
 */
using ValvaLor.Api.Models;

namespace ValvaLor.Api.Requests
{
    public class CreateThreadRequest
    {
        public int IncidentId { get; set; }

        public AddThread AddThread { get; set; }
    }
}
