/*
 * Holds one event kind, Navigation, valued 1; 0 matches no member.
 */
namespace ValvaLor.Core.Models
{
    public enum EventType
    {
        Navigation = 1
    }
}
