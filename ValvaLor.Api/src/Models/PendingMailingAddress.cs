namespace ValvaLor.Api.Models
{
    /// <summary>
    /// A mailing address change that is not yet in force.
    /// </summary>
    public class PendingMailingAddress : Address
    {
    }
}
