/*
 * Incident states with explicit values 1, 2, 3 and 8; no member is 0.
 */
namespace ValvaLor.Core.Models.RightNow
{
    public enum IncidentStatus
    {
        Unresolved = 1,
        Closed = 2,
        Waiting = 3,
        Updated = 8
    }
}
