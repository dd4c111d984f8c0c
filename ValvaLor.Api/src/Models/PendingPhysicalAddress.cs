namespace ValvaLor.Api.Models
{
    /// <summary>
    /// A physical address change that is not yet in force.
    /// </summary>
    public class PendingPhysicalAddress : Address
    {
    }
}
